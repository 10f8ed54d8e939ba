namespace SCLicense.Properties
{
	/// <summary>
	/// Strongly typed access to the images of Resources.resx (blank placeholder images).
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("SCLicense.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Bitmap mail_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_32x32", resourceCulture); }
		}
	}
}
