/*
 * Keeps at most one instance of each of six form types in static fields shared by every caller.
 * The CreateOrFocus methods create and show a form when its field is empty and otherwise focus the
 * stored one. attach and detach fill or clear a field from a given form object, matched by exact
 * runtime type, and throw if the field is not in the expected state. Getters return the stored
 * form or null.
 */
using System;

namespace MowSaikSharp
{
	/// <summary>
	/// Keeps the single open instance of each form.
	/// </summary>
	internal static class FormGetter
	{
		/// <summary>
		/// Each field is null while no form of that type is held; a non-null value makes attach
		/// throw and makes CreateOrFocus focus instead of create.
		/// </summary>
		private static FrmAbout frmAbout = null;
		private static FrmColorTester frmColorTester = null;
		private static FrmLibrary frmLibrary = null;
		private static FrmMain frmMain = null;
		private static FrmOptions frmOptions = null;
		private static FrmScanPath frmScanPath = null;

		/// <summary>
		/// Resolved by full name once, when the class is first used; the == checks below match only
		/// these exact types, not subclasses.
		/// </summary>
		private static Type frmAboutType = Type.GetType("MowSaikSharp.FrmAbout");
		private static Type frmColorTesterType = Type.GetType("MowSaikSharp.FrmColorTester");
		private static Type frmLibraryType = Type.GetType("MowSaikSharp.FrmLibrary");
		private static Type frmMainType = Type.GetType("MowSaikSharp.FrmMain");
		private static Type frmOptionsType = Type.GetType("MowSaikSharp.FrmOptions");
		private static Type frmScanPathType = Type.GetType("MowSaikSharp.FrmScanPath");

		/// <summary>
		/// Stores f in the field for its runtime type, throwing if that field is already set. A
		/// null f throws from GetType, and an object of any other type only gets logged.
		/// </summary>
		public static void attach(Object f)
		{
			Console.Out.WriteLine(f.GetType());

			if (f.GetType() == frmAboutType)
			{
				if (frmAbout != null) throw new Exception("FormGetter - AboutForm is already attached");
				frmAbout = (FrmAbout)f;
			}
			if (f.GetType() == frmColorTesterType)
			{
				if (frmColorTester != null) throw new Exception("FormGetter - ColorTesterForm is already attached");
				frmColorTester = (FrmColorTester)f;
			}
			if (f.GetType() == frmLibraryType)
			{
				if (frmLibrary != null) throw new Exception("FormGetter - LibraryForm is already attached");
				frmLibrary = (FrmLibrary)f;
			}
			if (f.GetType() == frmMainType)
			{
				if (frmMain != null) throw new Exception("FormGetter - MainForm is already attached");
				frmMain = (FrmMain)f;
			}
			if (f.GetType() == frmOptionsType)
			{
				if (frmOptions != null) throw new Exception("FormGetter - OptionsForm is already attached");
				frmOptions = (FrmOptions)f;
			}
			if (f.GetType() == frmScanPathType)
			{
				if (frmScanPath != null) throw new Exception("FormGetter - ScanPathForm is already attached");
				frmScanPath = (FrmScanPath)f;
			}
		}

		/// <summary>
		/// Clears the field for f's type, throwing if it is already null, so the next CreateOrFocus
		/// call builds a new form. The held instance is not compared with f, so any form of that
		/// type clears it.
		/// </summary>
		public static void detach(Object f)
		{
			Console.Out.WriteLine(f.GetType());

			if (f.GetType() == frmAboutType)
			{
				if (frmAbout == null) throw new Exception("FormGetter - AboutForm could not be detached");
				frmAbout = null;
			}
			if (f.GetType() == frmColorTesterType)
			{
				if (frmColorTester == null) throw new Exception("FormGetter - ColorTesterForm could not be detached");
				frmColorTester = null;
			}
			if (f.GetType() == frmLibraryType)
			{
				if (frmLibrary == null) throw new Exception("FormGetter - LibraryForm could not be detached");
				frmLibrary = null;
			}
			if (f.GetType() == frmMainType)
			{
				if (frmMain == null) throw new Exception("FormGetter - MainForm could not be detached");
				frmMain = null;
			}
			if (f.GetType() == frmOptionsType)
			{
				if (frmOptions == null) throw new Exception("FormGetter - OptionsForm could not be detached");
				frmOptions = null;
			}
			if (f.GetType() == frmScanPathType)
			{
				if (frmScanPath == null) throw new Exception("FormGetter - ScanPathForm could not be detached");
				frmScanPath = null;
			}
		}

		/// <summary>
		/// The field is set here without going through attach, and before Show.
		/// </summary>
		public static void CreateOrFocusAbout()
		{
			if (frmAbout == null) 
			{
				frmAbout = new FrmAbout();
				frmAbout.Show();
			}
			else frmAbout.Focus();
		}	

		public static void CreateOrFocusColorTester()
		{
			if (frmColorTester == null)
			{
				frmColorTester = new FrmColorTester();
				frmColorTester.Show();
			}
			else frmColorTester.Focus();
		}

		public static void CreateOrFocusLibrary()
		{
			if (frmLibrary == null)
			{
				frmLibrary = new FrmLibrary();
				frmLibrary.Show();
			}
			else frmLibrary.Focus();
		}
	
		public static void CreateOrFocusMain()
		{
			if (frmMain == null)
			{
				frmMain = new FrmMain();
				frmMain.Show();
			}
			else frmMain.Focus();
		}

		public static void CreateOrFocusOptions()
		{
			if (frmOptions == null)
			{
				frmOptions = new FrmOptions();
				frmOptions.Show();
			}
			else frmOptions.Focus();
		}

		public static void CreateOrFocusScanPath()
		{
			if (frmScanPath == null)
			{
				frmScanPath = new FrmScanPath();
				frmScanPath.Show();
			}
			else frmScanPath.Focus();
		}

		/// <summary>
		/// Each getter returns null when no form of that type is held.
		/// </summary>
		public static FrmAbout getAbout() { return frmAbout; }
		public static FrmColorTester getColorTester() { return frmColorTester; }
		public static FrmLibrary getLibrary() { return frmLibrary; }
		public static FrmMain getMain() { return frmMain; }
		public static FrmOptions getOptions() { return frmOptions; }
		public static FrmScanPath getScanPath() { return frmScanPath; }
	}
}
