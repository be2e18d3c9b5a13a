using System.Configuration;

namespace TALRANIA.Net.Properties
{
    public sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which then reads
        /// back empty (a layout file name of "", for one); so each loaded value is set again
        /// before saving, and is written as it is.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in this.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
