/*
 * Keeps the application's settings in static fields and moves them between an INI profile and the
 * rest of the program. LoadSettings locates the settings file, following at most one redirect
 * stored in that file, and makes the file's folder the current directory. It then reads window,
 * display and document values and builds sorted lists of tool folders and tool CSV files.
 * LoadToolFiles fills the file list for the selected folder and is also called by LoadSettings, so
 * the folder index must be valid first. SaveSettings writes back the position, flags and indexes
 * through the Profile object that LoadSettings created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using AMS.Profile;

namespace TrueMill_Calculator
{
    public static class Settings
    {
        #region Parameters

        /// <summary>
        /// Starts as a bare file name, is resolved against the current directory on the first load,
        /// and holds a full path afterwards.
        /// </summary>
        private static String SettingsFile = "TRUEMillCalc.ini";
        /// <summary>
        /// Once set, it stops both the path resolution and the redirect check on later calls, which
        /// limits the recursion in LoadSettings to one level.
        /// </summary>
        static Boolean SettingsFileFound = false;

        public static String SettingsFileFolder;

        /// <summary>
        /// Created by LoadSettings; SaveSettings relies on it, so loading must come first.
        /// </summary>
        public static Ini Profile;

        /// <summary>
        /// Kept whenever the stored coordinates fail the screen bounds check in LoadSettings.
        /// </summary>
        public static Point Location = new Point(110, 110);
        public static Boolean KeepOnTop = true;
        public static Boolean Metric = false;
        public static Boolean Expand = true;
        public static DateTime LastRun;

        public static PDFRef pdfDrill = new PDFRef();
        public static PDFRef pdfHardness = new PDFRef();
        public static PDFRef pdfToolCatalog = new PDFRef();

        /// <summary>
        /// Full paths of the tool folders; the display array holds their short names at the same
        /// indexes.
        /// </summary>
        public static String[] ToolFolderArray;
        public static String[] ToolFolderDisplayArray;

        public static String[] ToolFileArray;
        public static String[] ToolFileDisplayArray;

        /// <summary>
        /// ToolFolderIndex and ToolFileIndex are reset to 0 when not below their array's length;
        /// MaterialIndex is not checked here.
        /// </summary>
        public static Int32 ToolFolderIndex = 0;
        public static Int32 ToolFileIndex = 0;
        public static Int32 MaterialIndex = 0;
        public static String ToolFile;

        /// <summary>
        /// Eight title and file pairs read from the main section; they stay empty unless the file
        /// supplies them, and SaveSettings never writes them back.
        /// </summary>
        public static String DocTitle1 = "";
        public static String DocFile1 = "";
        public static String DocTitle2 = "";
        public static String DocFile2 = "";
        public static String DocTitle3 = "";
        public static String DocFile3 = "";
        public static String DocTitle4 = "";
        public static String DocFile4 = "";
        public static String DocTitle5 = "";
        public static String DocFile5 = "";
        public static String DocTitle6 = "";
        public static String DocFile6 = "";
        public static String DocTitle7 = "";
        public static String DocFile7 = "";
        public static String DocTitle8 = "";
        public static String DocFile8 = "";

        #endregion

        #region LoadSettings

        /// <summary>
        /// Any exception is caught at the end and shown in a message box, so values read before the
        /// failure stay set and the rest keep their previous values.
        /// </summary>
        public static void LoadSettings()
        {
            try
            {
                if (!SettingsFileFound)
                {
                    SettingsFile = Path.GetFullPath(SettingsFile);
                }

                // Taken before the file is opened, so it gives the time of the file's last write,
                // which drives the Expand rule below.
                LastRun = File.GetLastWriteTime(SettingsFile);

                Profile = new Ini(SettingsFile);

                if (!SettingsFileFound)
                {
                    // An absent entry returns the current path as its default, so there is no
                    // redirect. If the entry names another file, that path is made absolute, the
                    // found flag is set and the whole load restarts from the new file, where this
                    // check is skipped.
                    String Value = Profile.GetValue("main", "SettingsFile", SettingsFile);

                    if (Value != SettingsFile)
                    {
                        SettingsFile = Value;
                        SettingsFile = Path.GetFullPath(SettingsFile);
                        SettingsFileFound = true;

                        // The recursive call does all the work; returning right after it keeps
                        // this outer call from reading the old file.
                        Profile = null;
                        LoadSettings();
                        return;
                    }
                }

                Profile.Test(true);

                // Settings file has been found at this point

                SettingsFileFound = true;
                SettingsFileFolder = Path.GetDirectoryName(SettingsFile);
                // Relative paths used after this point resolve against the settings folder.
                Directory.SetCurrentDirectory(SettingsFileFolder);

                int X = Profile.GetValue("main", "LocationX", 100);
                int Y = Profile.GetValue("main", "LocationY", 100);

                // A coordinate is kept only if it lies between 0 and 20 pixels short of the
                // primary screen's edge; otherwise the previous Location value stays. Example: on
                // a 1920-pixel-wide screen, X = 1899 is accepted and X = 1900 is not.
                if (0 <= X)
                {
                    if (X < Screen.PrimaryScreen.Bounds.Width - 20)
                    {
                        Location.X = X;
                    }
                }

                if (0 <= Y)
                {
                    if (Y < Screen.PrimaryScreen.Bounds.Height - 20)
                    {
                        Location.Y = Y;
                    }
                }

                KeepOnTop = Profile.GetValue("main", "KeepOnTop", KeepOnTop);
                Metric = Profile.GetValue("main", "Metric", Metric);
                Expand = Profile.GetValue("main", "Expand", Expand);

                // If the file was last written more than 12 hours ago, the saved Expand choice is
                // overridden and the view starts expanded.
                if (DateTime.Now > LastRun.AddHours(12.0f))
                {
                    Expand = true;
                }

                // Each lookup falls back to the value already in the field, so a missing entry
                // leaves the PDFRef default unchanged.
                pdfDrill.FileName = Profile.GetValue("main", "pdfDrill", pdfDrill.FileName);
                pdfHardness.FileName = Profile.GetValue("main", "pdfHardness", pdfHardness.FileName);
                pdfToolCatalog.FileName = Profile.GetValue("main", "pdfToolCatalog", pdfToolCatalog.FileName);
                pdfToolCatalog.Page = Profile.GetValue("main", "pdfToolCatalogPage", pdfToolCatalog.Page);

                // Get tool folders

                ToolFolderArray = Directory.GetDirectories(SettingsFileFolder);

// Take out folders that do not contain a tool file

                List<String> ToolFolderList = new List<string>(ToolFolderArray);

                // Sorting the copy fixes the final folder order; the loop below walks the unsorted
                // array but removes by value, so its order does not matter.
                ToolFolderList.Sort();

                for (int ToolFolder = 0; ToolFolder < ToolFolderArray.Length; ToolFolder++)
                {
                    // ToolFileArray is only scratch space here; LoadToolFiles replaces it below.
                    ToolFileArray = Directory.GetFiles(ToolFolderArray[ToolFolder], "*.csv");

                    if (0 == ToolFileArray.Length)
                    {
                        ToolFolderList.Remove(ToolFolderArray[ToolFolder]);
                    }
                }
                ToolFolderArray = ToolFolderList.ToArray();

                ToolFolderIndex = Profile.GetValue("main", "ToolFolderIndex", ToolFolderIndex);

                // A stored index past the end, such as 5 when only 3 folders remain, falls back to
                // the first folder. If no folder qualifies, the index becomes 0 on an empty array,
                // LoadToolFiles throws, and the catch below shows the error.
                if(ToolFolderIndex >= ToolFolderArray.Length)
                {
                    ToolFolderIndex = 0;
                }

                ToolFolderDisplayArray = new string[ToolFolderArray.Length];

                for (int ToolFolder = 0; ToolFolder < ToolFolderArray.Length; ToolFolder++)
                {
                    // GetFileNameWithoutExtension takes the last path segment and drops everything
                    // after its last dot, so a folder named 'Series 3.5' is shown as 'Series 3'.
                    ToolFolderDisplayArray[ToolFolder] = Path.GetFileNameWithoutExtension(ToolFolderArray[ToolFolder]);
                }

                // Read before LoadToolFiles because that method clamps it against the new file
                // list.
                ToolFileIndex = Profile.GetValue("main", "ToolFileIndex", ToolFileIndex);

                // Load tool files
                LoadToolFiles();

                ToolFile = ToolFileArray[ToolFileIndex];
                MaterialIndex = Profile.GetValue("main", "MaterialIndex", MaterialIndex);

                DocTitle1 = Profile.GetValue("main", "DocTitle1", DocTitle1);
                DocFile1 = Profile.GetValue("main", "DocFile1", DocFile1);
                DocTitle2 = Profile.GetValue("main", "DocTitle2", DocTitle2);
                DocFile2 = Profile.GetValue("main", "DocFile2", DocFile2);
                DocTitle3 = Profile.GetValue("main", "DocTitle3", DocTitle3);
                DocFile3 = Profile.GetValue("main", "DocFile3", DocFile3);
                DocTitle4 = Profile.GetValue("main", "DocTitle4", DocTitle4);
                DocFile4 = Profile.GetValue("main", "DocFile4", DocFile4);
                DocTitle5 = Profile.GetValue("main", "DocTitle5", DocTitle5);
                DocFile5 = Profile.GetValue("main", "DocFile5", DocFile5);
                DocTitle6 = Profile.GetValue("main", "DocTitle6", DocTitle6);
                DocFile6 = Profile.GetValue("main", "DocFile6", DocFile6);
                DocTitle7 = Profile.GetValue("main", "DocTitle7", DocTitle7);
                DocFile7 = Profile.GetValue("main", "DocFile7", DocFile7);
                DocTitle8 = Profile.GetValue("main", "DocTitle8", DocTitle8);
                DocFile8 = Profile.GetValue("main", "DocFile8", DocFile8);
            }
            catch (Exception exc)
            {
                // The message joins a resource string, the settings file path and the full
                // exception text.
                ResourceManager RM = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());
                MessageBox.Show(RM.GetString("IDS_ERROR_READING_SETTINGS_FILE") + " '" + SettingsFile + "': " + exc.ToString());
            }
        }

        #endregion

        #region LoadToolFiles

        /// <summary>
        /// Needs ToolFolderArray filled and ToolFolderIndex in range. It rebuilds both file arrays
        /// for that folder and pulls ToolFileIndex back to 0 if the new list is too short for it.
        /// </summary>
        public static void LoadToolFiles()
        {
            ToolFileArray = Directory.GetFiles(ToolFolderArray[ToolFolderIndex], "*.csv");

            // Within one folder, sorting by full path orders the files by name.
            Array.Sort(ToolFileArray);

            ToolFileDisplayArray = new string[ToolFileArray.Length];

            // This loop counter hides the static ToolFile field inside the loop.
            for (int ToolFile = 0; ToolFile < ToolFileArray.Length; ToolFile++)
            {
                ToolFileDisplayArray[ToolFile] = Path.GetFileNameWithoutExtension(ToolFileArray[ToolFile]);
            }

            if (ToolFileIndex >= ToolFileArray.Length)
            {
                ToolFileIndex = 0;
            }
        }
        #endregion

        #region Show

        /// <summary>
        /// Lists each section and its entry names, but not their values, in one message box; the
        /// parameter hides the static Profile field.
        /// </summary>
        private static void Show(Ini Profile)
        {
            String Text = "";
            String[] SectionNameArray = Profile.GetSectionNames();

            ResourceManager RM = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            foreach (String SectionName in SectionNameArray)
            {
                Text += String.Format(RM.GetString("IDS_SECTION") + " '{0}'\n", SectionName);

                String[] EntryNameArray = Profile.GetEntryNames(SectionName);

                foreach (String EntryName in EntryNameArray)
                {
                    Text += String.Format(" " + RM.GetString("IDS_ENTRY") + " '{0}'\n", EntryName);
                }
            }

            MessageBox.Show(Text);
        }

        #endregion

        #region SaveSettings
        /// <summary>
        /// Writes only the window position, three flags and three indexes; PDF and document entries
        /// keep whatever the file already holds. The position comes from TMCalc.LocationLast, not
        /// from the Location field read at load.
        /// </summary>
        public static void SaveSettings()
        {
            try
            {
                Settings.Profile.Test(true);
                Settings.Profile.SetValue("main", "LocationX", TMCalc.LocationLast.X);
                Settings.Profile.SetValue("main", "LocationY", TMCalc.LocationLast.Y);
                Settings.Profile.SetValue("main", "KeepOnTop", KeepOnTop);
                Settings.Profile.SetValue("main", "Metric", Metric);
                Settings.Profile.SetValue("main", "Expand", Expand);
                Settings.Profile.SetValue("main", "ToolFolderIndex", ToolFolderIndex);
                Settings.Profile.SetValue("main", "ToolFileIndex", ToolFileIndex);
                Settings.Profile.SetValue("main", "MaterialIndex", MaterialIndex);
            }
            catch (Exception exc)
            {
                // Failures, including a Profile that LoadSettings never created, are shown in a
                // message box instead of being thrown.
                ResourceManager RM = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());
                MessageBox.Show(RM.GetString("IDS_ERROR_WRITING_EXTERNAL_PDF_FILE") + " '" + SettingsFile + "': " + exc.ToString());
            }
        }
        #endregion
    }
}
