namespace Eldelix.SharePoint.SPDataGenerator.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Eldelix.SharePoint.SPDataGenerator.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Bandeau_Eldelix_SPDataGenerator
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Bandeau_Eldelix_SPDataGenerator");
            }
        }
    }
}
