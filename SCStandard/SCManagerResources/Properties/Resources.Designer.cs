namespace SCManagerResources.Properties
{
	/// <summary>
	/// Strongly typed access to the images of Resources.resx (blank placeholder images).
	/// </summary>
	public class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		public static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("SCManagerResources.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		public static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		public static System.Drawing.Bitmap flaechenbilanz_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("flaechenbilanz_16x16", resourceCulture); }
		}

		public static System.Drawing.Bitmap flaechen_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("flaechen_16x16", resourceCulture); }
		}

		public static System.Drawing.Bitmap flaeche_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("flaeche_16x16", resourceCulture); }
		}
	}
}
