using System;
using System.Windows.Forms;
using System.Text;
using System.Globalization;  //Thousands Separator comma "," is not accepted by double.Parse() as decimal digit seperator
using System.Resources;
using System.Reflection;

using AMS.Profile;
using System.IO;

namespace TrueMill_Calculator
{
	/// <summary>
	/// One material per INI section, with its entries and reco table; static members hold the
	/// loaded set and the current selection.
	/// </summary>
	public class Material
	{
        /// <summary>
        /// Indexes Curr().EntryArray; LoadMaterials leaves it unchanged.
        /// </summary>
        public static int EntryIndex = 0;   // index of the currently selected entry

        public Entry[] EntryArray;          // array of Entries; each entry holds its Flutes / RampAngle pairs
        public Reco[] RecoArray;            // array of recomended speed, chipload, and diam ranges
        /// <summary>
        /// Overwritten on load from the "HP" key, which defaults to 1.1.
        /// </summary>
        public double HP_MRR = 1;           // for roughing horsepower-per-metal-removal-rate

		public string Name = string.Empty;
        /// <summary>
        /// Set by GetReco on each call.
        /// </summary>
        public bool DiamInRange = true;     // indicates whether or not the diam is in range
        /// <summary>
        /// Set by GetHRampAngleRecoD.
        /// </summary>
        public bool FlutesinRange = true;   // indicates whether or not the Flutes are in range
        public bool RampAllowed = true;     // indicates whether or not Helical Ramping is Allowed

        public static Material[] Materials = null;      // all materials loaded from the tool file
        /// <summary>
        /// MaterialStrings[i] is always Materials[i].Name.
        /// </summary>
        public static string[] MaterialStrings = null;  // names of all materials
        public static int MaterialIndex { get { return Settings.MaterialIndex; } set { Settings.MaterialIndex = value; } }  // index of the current material
        public static int CoolantIndex = 0;

#region Consolidation
        
        // Returns the current material
		public static Material Curr()
		{
			// Precondition: LoadMaterials has run and MaterialIndex is within Materials.
			return Materials[MaterialIndex];
		}

        // Load materials from INI file
        // Populates the following static variables
        //      Materials[]
        //      MaterialStrings[]
        // The name of the current material is used to find it again in the new Ini data.
        public static void LoadMaterials()
        {
            // On the first load Materials is null, so the lookup throws, the catch swallows it and
            // name stays empty.
            string name = "";
            try 
            { 
                name = Materials[MaterialIndex].Name;
            }
            catch (Exception)
            {
            }

            // A relative ToolFile path is resolved against the current directory.
            string toolFile = Path.GetFullPath(Settings.ToolFile);
            Ini profile = new Ini(toolFile);

            //Get array of material names
            MaterialStrings = profile.GetSectionNames();

            // Each INI section is one material, and section order fixes the material indexes.
            int nMaterials = MaterialStrings.Length;
            Materials = new Material[nMaterials];
            for (int i = 0; i < nMaterials; i++)
            {
                string mat = MaterialStrings[i];
                // If no section matches the old name, MaterialIndex keeps its previous value.
                if (name.Equals(mat))
                {   // Found Current Material
                    MaterialIndex = i;
                }
                Materials[i] = new Material();
                Materials[i].Name = mat;
                Materials[i].HP_MRR = LoadDouble(profile, mat, "HP", "1.1");
                Materials[i].EntryArray = LoadEntryArray(profile, mat);
                Materials[i].RecoArray = LoadRecoArray(profile, mat);
            }
        }
      
        // Various routines to load particular parameters from the ini file/profile  
        // This routine was used to read in the HP_MRR parameter.
        //-----------------------------------------------------------------------------------------------
        static private double LoadDouble(Ini profile, string material, string name, string defaultValue)
        {
            // A missing "HP" key yields the caller's default; text after the first ',' or '#' is
            // dropped. For example, "1.25 # note" becomes "1.25".
            string str = profile.GetValue(material, name, defaultValue);

            //Remove all spaces and tab characters
            str = str.Replace(" ", "");
            str = str.Replace("\t", "");

            //Remove comment if it is there
            string[] newToken = str.Split(new char[] { ',', '#' }, 2, StringSplitOptions.RemoveEmptyEntries);
            str = newToken[0];

            // Any parse failure yields 1.0, not the supplied default string.
            double d = 1.0;
            try 
            { 
                // The invariant culture makes '.' the decimal point on every locale.
                d = double.Parse(str, CultureInfo.InvariantCulture);
            }
            catch (Exception) 
            { 
                // Just set the value without halting program
                d = 1.0;
            }
            
            return d;
        }

        #region Tool Entries
        // These routines are called to load the strings containing the allowed set of entries
        //---------------------------------------------------------------------
        // ENTRYn = Name, Allowed, D1, D2, D3, D4, Flutes|RampAngle, ...
        //-----------------------------------------------------------------------

        static Entry[] LoadEntryArray(Ini profile, string material)
        {
            // The scan finds the highest ENTRYn from 40 down; that number sets the array size, and
            // keys above 40 are ignored.
            int index = 0;
            int i;
            string key;
            string defaultString;

            // Count the number of "tool" entries, starting at 40
            for (i = 40; i >= 1; i--)
            {
                key = string.Format("ENTRY{0}", i);
                defaultString = profile.GetValue(material, key, "");
                if (defaultString != "")
                {
                    index = i;
                    break;
                }
            }
      
            // Create loc object
            ResourceManager rm;

            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());
          
            if (index == 0)
            {
                string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}': " +
                    rm.GetString("IDS_PARTIAL_ATLEAST_ONE_DEF_REQD") + ":\n" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                // Environment.Exit ends the process here with code 1, so nothing after this runs.
                MessageBox.Show(string.Format(xxy, Settings.ToolFile, material));
                Environment.Exit(1);
            }

            // ENTRYk is stored at index k-1, which is what EntryIndex selects.
            Entry[] entries = new Entry[index];
            for (int j = 0; j < index; j++)
            {
                key = string.Format("ENTRY{0}", j + 1);
                defaultString = profile.GetValue(material, key, "");

                // Every key from ENTRY1 to the highest one must exist; a gap ends the program.
                if (defaultString == "")
                {
                    string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE")+ " '{0}'\nMaterial '{1}': " +
                        rm.GetString("IDS_PARTIAL_MISSING_DEF") + ":\n{2}=" +
                        rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                    MessageBox.Show(string.Format(xxy, Settings.ToolFile, material, key));
                    Environment.Exit(1);
                    break;
                }

                // Remove all spaces and tab characters
                defaultString = defaultString.Replace(" ", "");
                defaultString = defaultString.Replace("\t", "");
                entries[j] = LoadEntry(defaultString, material, key);

                if (entries[j] == null)
                {
                    string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}'\n'{2}={3}' " + 
                        rm.GetString("IDS_PARTIAL_NOT_VALID_DEF") + ":\n{2}=" +
                        rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                    MessageBox.Show(string.Format(xxy, Settings.ToolFile, material, key, defaultString));
                    Environment.Exit(1);
                }
            }

            return entries;
        }

        // Parses a tool definition string; returns an Entry object
        // Tool definitions look like this:
        //  Name,Allowed,D1,D2,D3,D4,Flutes|RampAngle,Flutes|RampAngle,...
        // Allowed is '1' when helical ramping is allowed
        static Entry LoadEntry(string s, string material, string entry)
        {
            Entry d = new Entry();

            // split out any comments (starting with '#') from the arg string
            string[] newToken = s.Split(new char[] { '#' }, 2, StringSplitOptions.RemoveEmptyEntries);

            // An empty definition yields no tokens.
            if (newToken.Length < 1)
                return null;    // invalid

            s = newToken[0];

            // Split string into an array of sub-strings: one for each value
            string[] ss = s.Split(new char[] { ',' }, 16, StringSplitOptions.RemoveEmptyEntries);

            int n = ss.Length;
            if (n < 7 || n > 16)
                return null;      // valid strings will have 7 to 16 substrings 

            // For example, 8 fields give 2 pairs.
            n = n - 6;   // number of flute ramp angle pairs
            d.FluteRampAngArray = new FluteRampAng[n];

            // Create loc object
            ResourceManager rm;
            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            try
            {
                // Keep the lines below in the correct order

                // Name
                // Helical = '1' if allowed 
                // Diameter per Thru
                // Diameter per Flood
                // Spindle RPM
                // Feed IPM

                d.Name = ss[0];
                // Only the first character is tested, so "1" and "1x" allow ramping, while "yes"
                // and "true" do not.
                d.Allowed = ss[1][0] == '1';
                // D1 to D4 are read by position: Diameter per Thru, Diameter per Flood, RPM limit,
                // IPM limit.
                d.D1 = double.Parse(ss[2], CultureInfo.InvariantCulture);
                d.D2 = double.Parse(ss[3], CultureInfo.InvariantCulture);
                d.D3 = double.Parse(ss[4], CultureInfo.InvariantCulture);
                d.D4 = double.Parse(ss[5], CultureInfo.InvariantCulture);

                //Character to seperate flutes and hel ramp angle value
                char[] charSeparators = new char[] { '|' };
                string[] fluteRampAnglePair;

                //Read in depending upon the count of number of flute ramp angle value pairs
                for (int j = 0; j < (n); j++)
                {
                    //Seperate Flute and Ramp Angle values
                    fluteRampAnglePair = ss[j + 6].Split(charSeparators, 2, StringSplitOptions.RemoveEmptyEntries);

                    //Set the correct flutes and rampangle value
                    d.FluteRampAngArray[j].Flutes = double.Parse(fluteRampAnglePair[0], CultureInfo.InvariantCulture);
                    // A pair with no '|' or an empty side has one part, so this index throws and
                    // the entry becomes null.
                    d.FluteRampAngArray[j].RampAngle = double.Parse(fluteRampAnglePair[1], CultureInfo.InvariantCulture);

                    // For all but the first entry check to ensure that we have increasing flute values. 
                    if (j > 0 && (d.FluteRampAngArray[j].Flutes <= d.FluteRampAngArray[j - 1].Flutes))
                    {
                        // Flute counts must strictly increase, because the ramp angle search needs
                        // ordered rows. For example, 2 then 3 passes, but 3 then 3 stops the
                        // program.
                        string xxx = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}'\n'{2}={3}' " +
                            rm.GetString("IDS_PARTIAL_INCORRECT_DIAMETER_ORDER");

                        MessageBox.Show(string.Format(xxx, Settings.ToolFile, material, entry, s));
                        Environment.Exit(1);
                    }

                }

            }
            catch (Exception)
            {
                // Any parse or index failure makes the entry null, which the caller reports before
                // exiting.
                return null;
            }

            return d;
        }

        #endregion Entries

        // These routines deal with the Speed and Feeds Recommended Settings

        #region Reco Setting  
        // These routines are called to load reco tables
        //---------------------------------------------------------------------
        // <Diameter>
        //      {SFM_Low, SFM_Mid, SFM_High}
        //      {TEA_Low, TEA_Mid, TEA_High}
        //      {Chip_Low, Chip_Mid, Chip_High}
        //-----------------------------------------------------------------------

        static Reco[] LoadRecoArray(Ini profile, string material)
        {
            // Reco rows use the same scheme as entries: the highest Dn from 20 down sets the
            // count, and D1 to Dn must all exist.
            int index = 0;
            int i;
            string key;
            string s;

            // Count the number of recommendation entries, starting at 20
            for (i = 20; i >= 1; i--)
            {
                key = string.Format("D{0}", i);
                s = profile.GetValue(material, key, "");
                if (s != "")
                {
                    index = i;
                    break;
                }
            }

            // Create loc object
            ResourceManager rm;
            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            if (index == 0)
            {
                string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}': " +
                    rm.GetString("IDS_PARTIAL_ATLEAST_ONE_DEF_REQD") + ":\n" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                MessageBox.Show(string.Format(xxy, Settings.ToolFile, material));
                Environment.Exit(1);
            }

            Reco[] recos = new Reco[index];

            for (int j = 0; j < index; j++)
            {
                key = string.Format("D{0}", j + 1);
                s = profile.GetValue(material, key, "");

                if (s == "")
                {
                    string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}': " +
                        rm.GetString("IDS_PARTIAL_MISSING_DEF") + ":\n{2}=" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                    MessageBox.Show(string.Format(xxy, Settings.ToolFile, material, key));
                    Environment.Exit(1);
                    break;
                }

                // Remove all spaces and tab characters
                s = s.Replace(" ", "");
                s = s.Replace("\t", "");

                // Parse the string
                recos[j] = LoadReco(s);
                // A null row exits before the diameter order check below could dereference it.
                if (recos[j] == null)
                {
                    string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}'\n'{2}={3}' " +
                        rm.GetString("IDS_PARTIAL_NOT_VALID_DEF") + ":\n{2}=" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

                    MessageBox.Show(string.Format(xxy, Settings.ToolFile, material, key, s));
                    Environment.Exit(1);
                }

                // For all but the first entry check to ensure that we have increasing diameter values. 
                if (j > 0 && ( recos[j].diam <= recos[j-1].diam))
                {
                     // Diameters must strictly increase. GetReco's bracket search and
                     // GetDiamReco's min/max both depend on it.
                     string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}'\nMaterial '{1}'\n'{2}={3}' " + 
                         rm.GetString("IDS_PARTIAL_INCORRECT_DIAMETER_ORDER");

                     MessageBox.Show(string.Format(xxy, Settings.ToolFile, material, key, s));
                     Environment.Exit(1);
                }
            }
            return recos;
        }

        // Parses a material definition string; returns a Reco object
        // Material definitions look like this:
        //   .125,191,246,340,49,58,71,.0009,.0012,.0018
        // which corresponds to a material diameter and values for each of the material parameters
        // If too few or too many values are specified then null is returned
        static Reco LoadReco(string s)
        {
            // split out any comments (starting with '#') from the arg string
            string[] newToken = s.Split(new char[] { ',', '#' }, 11, StringSplitOptions.RemoveEmptyEntries);

            // Valid strings will have 10 comma-separated substrings; 
            // 11 if a comment follows them
           
            if (newToken.Length != 10 && newToken.Length != 11)
                return null;

            // With the split capped at 11, an eleventh token holds the trailing comment text and
            // is ignored.
            Reco recodiam = new Reco();

            try
            {
                // Field order is fixed. ".125,191,246,340,49,58,71,.0009,.0012,.0018" gives diam
                // .125, SFM 191/246/340, TEA 49/58/71 and chip .0009/.0012/.0018.
                recodiam.diam = double.Parse(newToken[0], CultureInfo.InvariantCulture);
                recodiam.SFM.low = double.Parse(newToken[1], CultureInfo.InvariantCulture);
                recodiam.SFM.mid = double.Parse(newToken[2], CultureInfo.InvariantCulture);
                recodiam.SFM.high = double.Parse(newToken[3], CultureInfo.InvariantCulture);
                recodiam.TEA.low = double.Parse(newToken[4], CultureInfo.InvariantCulture);
                recodiam.TEA.mid = double.Parse(newToken[5], CultureInfo.InvariantCulture);
                recodiam.TEA.high = double.Parse(newToken[6], CultureInfo.InvariantCulture);
                recodiam.Chip.low = double.Parse(newToken[7], CultureInfo.InvariantCulture);
                recodiam.Chip.mid = double.Parse(newToken[8], CultureInfo.InvariantCulture);
                recodiam.Chip.high = double.Parse(newToken[9], CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
            return recodiam;
        }

        /// <summary>
        /// Always in inches, matching the reco table.
        /// </summary>
        static double GetDiamInch()
        {
            return TMCalc.Diam.ValueInch;
        }

        #endregion Reco

        #region Production Diameter and Ramp Angles
        // Returns the material diameter text
        // Text corresponds to the diameter range covered by the material data
        public static string GetDiamReco(Material mat)
        {
            // Reco diameters are always in Imperial units
            double min = mat.RecoArray[0].diam;        
            // The first and last rows are the min and max, because loading enforces increasing
            // diameters.
            double max = mat.RecoArray[mat.RecoArray.Length - 1].diam;

            if (Settings.Metric)
            {
                // Converts inches to mm, so .125 in becomes 3.175 mm.
                min *= TMCalc.ItoMM;
                max *= TMCalc.ItoMM;
            }

            // Create loc object
            ResourceManager rm;
            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            // "0.000#" prints 3 to 4 decimals: 3.175 gives "3.175" and 0.5 gives "0.500".
            string xxx = rm.GetString("IDS_PARTIAL_MATERIAL_HAS_DIAM_DATA_FOR") + " {1:0.000#} to {2:0.000#} {3}\r\n" +
                rm.GetString("IDS_PARTIAL_GOTO_WEBSITE_FOR_DATA");

            return string.Format(xxx, mat.Name, min, max, Settings.Metric ? "mm" : "in");
        }

        // Returns the interpolated stats of the current diameter for the current material
        public static Reco GetReco()
        {
            Material mat = Curr();

            return GetReco(mat);

        }

        // Returns the interpolated stats of the current diameter for the specified material
        public static Reco GetReco(Material mat)
        {
            // Returns current diameter; either from slider or custom edit
            double diam = GetDiamInch();    // diameter in Inches

            //Material number of diameters
            int n = mat.RecoArray.Length;

            // check for diam off the bottom or edge of our reco table
            // or if only one diameter is defined for this material. 
            if (n == 1 || diam < mat.RecoArray[0].diam - Tol)
            {
                // A one-row table is always reported out of range and returns that row. A diam
                // within Tol of an end still counts as in range.
                mat.DiamInRange = false;
                return mat.RecoArray[0].Copy();     // return min diam stats
            }

            if (diam > mat.RecoArray[n - 1].diam + Tol)
            {
                mat.DiamInRange = false;
                return mat.RecoArray[n - 1].Copy(); // return max diam stats
            }

            //We are within the right range to display some SFM,Chip Load and HP
            mat.DiamInRange = true;
            
            // else interpolate
            Reco interpolatedReco = new Reco();

            // The result carries the requested diameter, not a table diameter.
            interpolatedReco.diam = diam;   // ==> output value

            // if diam == some recoArray.diam, this will still work
            for (int i = 0; i < n; i++)
            {
                // Rows i and i+1 bracket diam, with Tol widening both ends. Near a table end p can
                // fall just below 0 or above 1, giving a tiny extrapolation.
                if (mat.RecoArray[i].diam - Tol <= diam && diam < mat.RecoArray[i + 1].diam + Tol)
                {
                    // p = .0 for d0 and 1.0 for d1
                    double delta = mat.RecoArray[i+1].diam - mat.RecoArray[i].diam;
                    // With rows at .125 and .250 and diam .1875, p = 0.5, so SFM lows of 191 and
                    // 231 give 211.
                    double p = (diam - mat.RecoArray[i].diam) / delta;

                    interpolatedReco.SFM = Interpolate(p, mat.RecoArray[i].SFM, mat.RecoArray[i + 1].SFM);
                    interpolatedReco.TEA = Interpolate(p, mat.RecoArray[i].TEA, mat.RecoArray[i + 1].TEA);
                    interpolatedReco.Chip = Interpolate(p, mat.RecoArray[i].Chip, mat.RecoArray[i + 1].Chip);
                    return interpolatedReco;
                }
            }

            // msg box - to tell the user to correct the material file (bad diam order)
            // Create a local loc object
            ResourceManager rm;
            // Reached only when no pair of rows brackets diam; the program then exits.
            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

            string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}' Material '{1}'\n " + 
                rm.GetString("IDS_PARTIAL_BAD_DEF_ORDER_REQD") + "\n" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

            MessageBox.Show(string.Format(xxy, Settings.ToolFile, mat.Name));
            Environment.Exit(1);

            return interpolatedReco;
        }

        // Helper function for GetReco
        static lmh Interpolate(double p, lmh r1, lmh r2)
        {
            // Each of low, mid and high is blended linearly: p = 0 gives r1 and p = 1 gives r2.
            lmh lmhReco;

            // interpolate
            lmhReco.low = r1.low + p*(r2.low - r1.low);
            lmhReco.mid = r1.mid + p*(r2.mid - r1.mid);
            lmhReco.high = r1.high + p*(r2.high - r1.high);

            return lmhReco;
        }

        
        // Returns the currently selected entry.
        public static Entry GetEntry()
        {
            // EntryIndex must be below the current material's entry count.
            return Curr().EntryArray[EntryIndex];
        }
        
        // Returns the helical ramp angle for the current number of flutes,
        // interpolated from the current entry. 
        public static double GetHRampAngleRecoD(Material mat)
        {
            double flutes = TMCalc.Flutes.Value;
            // The entry always comes from the current material; mat only receives the
            // FlutesinRange flag.
            Entry currentEntry = GetEntry();
            int n = currentEntry.FluteRampAngArray.Length;

            // check for flutes off the bottom of our reco table
            // or if only one flute value is defined for this entry. 
            if (n == 1 || flutes < (currentEntry.FluteRampAngArray[0].Flutes - Tol ))
            {
                // With a single pair, the flag is cleared only when flutes fall below it;
                // otherwise it keeps its previous value.
                if (flutes < (currentEntry.FluteRampAngArray[0].Flutes - Tol))
                    mat.FlutesinRange = false;

                return currentEntry.FluteRampAngArray[0].RampAngle;     // return min angle
            }

            // check for flutes off the top of our reco table
            if (flutes > (currentEntry.FluteRampAngArray[n - 1].Flutes + Tol))
            {
                mat.FlutesinRange = false;
                return currentEntry.FluteRampAngArray[n - 1].RampAngle; // return max angle
            }

            //We are within the right flutes range
            mat.FlutesinRange = true;

            // else interpolate
            for (int i = 0; i < n; i++)
            {
                //Get current and next flute values
                double f1 = currentEntry.FluteRampAngArray[i].Flutes;
                double f2 = currentEntry.FluteRampAngArray[i + 1].Flutes;

                // Both ends are inclusive here, unlike the half-open diameter check in GetReco.
                if (f1 - Tol <= flutes && flutes <= f2 + Tol)
                {
                    // p = .0 for f1 and 1.0 for f2
                    double delta = f2 - f1;
                    // With pairs 2|3 and 4|2 and 3 flutes, p = 0.5, so the angle is 2.5 degrees.
                    double p = (flutes - f1)/ delta;

                    //Get the current and next ramp angles
                    double r1 = currentEntry.FluteRampAngArray[i].RampAngle;
                    double r2 = currentEntry.FluteRampAngArray[i + 1].RampAngle;
                    delta = r2 - r1;

                    //Interpolate

                    return r1 + p*delta;
                }
            }

            // Create loc object
            ResourceManager rm;
            rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());
            
            //messagebox - to tell the user to correct the material file (bad flute order)
            string xxy = rm.GetString("IDS_PARTIAL_ERROR_READING_MATERIAL_FILE") + " '{0}' Material '{1}'\n " +
                rm.GetString("IDS_PARTIAL_BAD_DEF_ORDER_REQD") + "\n" + rm.GetString("IDS_PARTIAL_MATERIAL_DEFINITION");

            MessageBox.Show(string.Format(xxy, Settings.ToolFile, mat.Name));
            Environment.Exit(1);

            return mat.EntryArray[EntryIndex].FluteRampAngArray[0].RampAngle;
        }
        // Returns the helical ramp angle recomendations as a string
        // The current ramp angle is marked to indicate its correspondence to the Flutes
        public static string GetHRampAngleRecoS(Material mat)
        {
            //Get the current flutes and ramp angle
            double flutes = TMCalc.Flutes.Value;
            // This is called before the Allowed check, so FlutesinRange is updated even when
            // ramping is not allowed.
            double anglereco = GetHRampAngleRecoD(mat);

            string m = "";      //Returned value
            string xm = "";     //Prefix if flutes out-of-range

            if (!mat.FlutesinRange)
                xm = "Flutes Out of Range\r\n";

            //Line for the current value
            string dash = string.Format("{2}{0:0} flutes => {1:0.00} degrees Current\r\n", flutes, anglereco,xm);
            
            //Done Boolean
            bool done = false;

            //Current Entry
            Entry currentEntry = GetEntry();

            //To check if ramping is allowed
            if (!currentEntry.Allowed)
            {
                return "Helical Entry NOT ALLOWED for this tool\r\nYou MUST Predrill\r\nSet Ramp Angle to 89 Degrees";
            }

            //Entry Array
            int l = currentEntry.FluteRampAngArray.Length;

            // The current line goes before the first larger table row, replaces an exactly equal
            // row, or is appended last. With rows 2 and 4 and 3 flutes: 2, 3 Current, 4.
            if (flutes < currentEntry.FluteRampAngArray[0].Flutes)
            {
                m += dash;
                done = true;
            }
            
            for (int i = 0; i < l; i++)
            {
                //Get First Flute array values
                if (!done && flutes < currentEntry.FluteRampAngArray[i].Flutes)
                {
                    m += dash;
                    done = true;
                }
                // Exact double equality; a match prints the current line in place of that row.
                if (flutes == currentEntry.FluteRampAngArray[i].Flutes)
                {
                    m += dash;
                    done = true;
                }
                else
                {
                    m += string.Format("{0:0} flutes => {1:0.00} degrees\r\n", currentEntry.FluteRampAngArray[i].Flutes, currentEntry.FluteRampAngArray[i].RampAngle);
                }
            }

            //If loop ends before done becomes true
            if (!done)
            {
                // Reached only when flutes exceed every table row.
                m += dash;
                done = true;
            }

            return m;
        }

        // Returns the Diameter per Thru value for the current entry
        public static double GetHDiamPerThruRecoD(Material mat)
        {
            Entry e = GetEntry();
            // D1 is field 3 of the ENTRY line.
            return e.D1;
        }

        // Returns the Diameter per Flood value for the current entry
        public static double GetHDiamPerFloodRecoD(Material mat)
        {
            Entry e = GetEntry();
            return e.D2;
        }

        // Returns the Hel Min Dia max RPM Limit for the current drill type; in calc.s for spindle
        // RPM Calculation; the minimum of the spindle value or this value is used.
        public static double GetHRPMPerRecoD(Material mat)
        {
            Entry e = GetEntry();
            return e.D3;
        }

        // Returns the Hel Min Dia Speed (IPM) limit for the current drill type; in calc.s for spindle
        // RPM Calculation; the minimum of the chip value or this value is used.  
        public static double GetHIPMPerRecoD(Material mat)
        {
            Entry e = GetEntry();
            return e.D4;
        }

        /// <summary>
        /// One tolerance serves both diameter comparisons (inches) and flute comparisons (flute
        /// counts).
        /// </summary>
        public static double Tol = 0.000001;

		#endregion ProductionValues
#endregion Consolidation
    }
}
