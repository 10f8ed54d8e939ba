namespace SCDialogs.Properties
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
					resourceMan = new System.Resources.ResourceManager("SCDialogs.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static System.Drawing.Bitmap FLAECHE_48x48
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FLAECHE_48x48", resourceCulture); }
		}

		internal static System.Drawing.Bitmap LINIE_48x48
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LINIE_48x48", resourceCulture); }
		}

		internal static System.Drawing.Bitmap PUNKT_48x48
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PUNKT_48x48", resourceCulture); }
		}

		internal static System.Drawing.Bitmap PU_LI_FL_24x24
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PU_LI_FL_24x24", resourceCulture); }
		}

		internal static System.Drawing.Bitmap RS_Geschlossen_32x321
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RS_Geschlossen_32x321", resourceCulture); }
		}

		internal static System.Drawing.Bitmap RS_MitEckelement_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RS_MitEckelement_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap RS_OhneEckelement_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RS_OhneEckelement_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap arrowdown_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrowdown_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap check_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("check_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap copy_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap copyright_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copyright_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap delete_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap delete_folder_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete_folder_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap duplicate_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("duplicate_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap email_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap error_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap excel_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("excel_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap fax_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fax_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap filter_24x24
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("filter_24x24", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_01
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_01", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_02
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_02", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_03
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_03", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_04
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_04", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_05
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_05", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_06
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_06", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_07
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_07", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_08
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_08", resourceCulture); }
		}

		internal static System.Drawing.Bitmap grad_09
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grad_09", resourceCulture); }
		}

		internal static System.Drawing.Bitmap greendot_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("greendot_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap keyboard_64x64
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("keyboard_64x64", resourceCulture); }
		}

		internal static System.Drawing.Bitmap newfile_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newfile_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ok_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap paste_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paste_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap percent_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("percent_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap printer_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap pu_li_fl_export_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pu_li_fl_export_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap pu_li_fl_import_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pu_li_fl_import_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap reddot_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reddot_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap scalc_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("scalc_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap searchfile_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("searchfile_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap select_all_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("select_all_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap select_invert_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("select_invert_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap select_none_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("select_none_32x32", resourceCulture); }
		}

		internal static System.Drawing.Bitmap telefon_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("telefon_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap web_16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("web_16x16", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_um
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_um", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_fl
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_fl", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_ha
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_ha", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_hf
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_hf", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_rs
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_rs", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_po
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_po", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_so
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_so", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_bs
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_bs", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_us
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_us", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_ps
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_ps", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_ra
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_ra", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_marki
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_marki", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_marki2
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_marki2", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_marki3
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_marki3", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_marki6
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_marki6", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_marki9
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_marki9", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_mark10
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_mark10", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_mark11
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_mark11", resourceCulture); }
		}

		internal static System.Drawing.Bitmap ovdarst_mark12
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ovdarst_mark12", resourceCulture); }
		}
	}
}
