namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// How FormsCollectionManager.DisplayForm opens a form: Singleton reuses the one instance,
    /// Generic reuses a hidden instance or makes another, IsOrderType closes every order window
    /// first and opens a fresh one.
    /// </summary>
    public enum S21FormCategories
    {
        Singleton,
        Generic,
        IsOrderType
    }
}
