/*
 * Loads the pictures and license text that sit beside the program, from the "pic" and "Texts"
 * folders under the application's base directory. Each getter joins the base directory, a folder
 * name, a backslash and a file name taken from the project resources. Images come through
 * getImage, which falls back to an embedded resource image when the file is absent. No state is
 * shared apart from the two folder names.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace ProgrammingTool
{
	class Files
	{
		/// <summary>
		/// Folder names are joined straight after BaseDirectory, so the path is correct only when
		/// BaseDirectory ends in a separator.
		/// </summary>
		private static string PicsFolderName = "pic";
		private static string TextsFolderName = "Texts";
		
		public static Image getLogoSmall()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.LogoFileName_Small;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		public static Image getLogoBig()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.LogoFileName_Big;
			return getImage(fileName, Properties.Resources.Company_Logo_Big);
		}
		
		/// <summary>
		/// The panel, password and system pictures all fall back to the small logo, not to a
		/// matching embedded picture.
		/// </summary>
		public static Image getAlarmViewImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.PanelPicMgwFileName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		public static Image getGuardianImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.PanelPicGuardianFileName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		public static Image getAvrImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.PanelPicAvrFileName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		
		public static Image getPasswordScreenImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.PasswordScreenPicName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		public static Image getSystemWithAccessoriesImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.SystemWithAccessoriesPicName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		public static Image getPanelMainScreenImage()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + PicsFolderName + "\\" + Properties.Resources.PanelMainScreenPicName;
			return getImage(fileName, Properties.Resources.Company_Logo_Small);
		}
		
		/// <summary>
		/// Only existence is checked, so a file that is present but unreadable or not an image
		/// makes Image.FromFile throw instead of returning the default. The loaded image keeps its
		/// file open until the image is disposed.
		/// </summary>
		private static Image getImage(string a_fileName, Image a_defaultImage)
		{
			if (File.Exists(a_fileName))
			{
				return Image.FromFile(a_fileName);
			}
			return a_defaultImage;
		}
		
		/// <summary>
		/// A missing license file and an empty one both give string.Empty, so callers cannot tell
		/// the two apart.
		/// </summary>
		public static string getLicenseText()
		{
			string fileName = AppDomain.CurrentDomain.BaseDirectory + TextsFolderName + "\\" + Properties.Resources.LicenseFileName;
			if (File.Exists(fileName))
			{
				return File.ReadAllText(fileName);
			}
			return string.Empty;
		}
		
	}
}
