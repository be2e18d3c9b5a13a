/*
 * Contract for storing an ILayout under its id and reading one back by id.
 */
namespace TALRANIA.LayoutTools
{
    public interface IRepositoryManager
    {
        void CheckInLayout(ILayout data);
        ILayout CheckoutLayout(string layoutId);
    
    }

}
