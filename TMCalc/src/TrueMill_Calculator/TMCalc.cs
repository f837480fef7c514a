/*
 * Main calculator form for milling feeds and speeds. Each numeric text box is backed by a static
 * ParameterDouble that holds its value in inch and metric form at once, and editing one box
 * recalculates the boxes listed after it in the Recalc table. Typing passes through KeyPress
 * filtering, Validating and TextChanged. TextChanged parses the text, shows the material
 * recommendation for the focused field and runs CalcAffected. The Calc methods it calls write
 * other boxes under the static Nested counter, so those writes do not start their own
 * recalculation. Tool maker, tool, material and coolant combos reload recommendations from
 * Material and Settings and then call RecalcAll. InitializeParameters must run before any value is
 * set, and the ITMCalcIO methods let a host pass inputs, read results and learn whether the user
 * applied or cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;


namespace TrueMill_Calculator
{
    public partial class TMCalc : Form, ITMCalcIO
    {
        #region User Parameters Free to Edit

        //Recommendations colors
        Color SelectedColor = Color.Yellow;
        /// <summary>
        /// Highlight colours read by SetBackgroundColors: the focused box uses SelectedColor and
        /// the boxes it feeds use AffectedColor. SetBackgroundColors reassigns SelectedColor,
        /// AffectedColor and NormalColor on every call, based on the diameter range check.
        /// </summary>
        Color AffectedColor = Color.Aqua;
        Color NormalColor = Color.White;
        /// <summary>
        /// White here means the read-only colour has not been captured yet; the first
        /// SetBackgroundColors call copies TextBoxMRR's designer colour into it.
        /// </summary>
        Color ROColor = Color.White;
        /// <summary>
        /// Background for the helix ramp-angle box: NormalColor when the flute count is in range
        /// for the material, orange otherwise.
        /// </summary>
        Color RampAngleColor = Color.White;

        #endregion User Parameters Free to Edit

        /// <summary>
        /// Nested has only static members, so this instance carries no state; all nesting goes
        /// through Nested.On and Nested.Off.
        /// </summary>
        public Nested Nest = new Nested();
        /// <summary>
        /// Millimetres per inch; also the default ToMetric factor of every ParameterDouble, so
        /// length fields convert by it unless InitializeParameters sets another factor.
        /// </summary>
        internal const double ItoMM = 25.4;
        /// <summary>
        /// Feet per minute to metres per minute: 12 inches per foot times 25.4 mm per inch, divided
        /// by 1000, gives 0.3048. So 523.6 SFM shows as about 159.6 m/min.
        /// </summary>
        const double SFMtoSMM = 12.0 / 1000.0 * ItoMM;
        /// <summary>
        /// Mechanical horsepower to kilowatts; CalcHP fills KW from HP with it, e.g. 2 HP gives
        /// about 1.49 kW.
        /// </summary>
        const double HPtoKW = 0.7456998715822702;
        /// <summary>
        /// Cubic inches to cubic centimetres (2.54 cubed), the ToMetric factor of MRR.
        /// </summary>
        const double CubicInchToCubicCM = 16.387064;

        // When a value is to be passed as call with the ValueSet function,
        // these constants are passed to that function to indicate whether
        // negative is allowed or not.
        const bool Allow_Negative = true;
        const bool No_Negative = false;
        const bool Allow_Point = true;
        const bool No_Point = false;

        /// <summary>
        /// Path of the last file chosen in the open or save dialog; only those dialogs assign it.
        /// </summary>
        string filename = "-";

        // Parameter currently having the focus.
        tb tbCurr;

        // Nesting counter used to suppress recursive text change handling.
        public class Nested
        {
            /// <summary>
            /// One static counter shared by every parameter and every form instance. Each On must
            /// be matched by exactly one Off. A missing Off leaves the count above zero and a
            /// surplus Off drives it below zero. In both cases On stops returning true, which turns
            /// off recalculation of user edits without any error.
            /// </summary>
            static int nested;

            /// <summary>
            /// Enters a nesting level. Returns true only when this call moved the count from 0 to
            /// 1, i.e. the caller is the outermost handler. TextBoxALL_TextChanged relies on this
            /// to ignore the text changes made by its own recalculation.
            /// </summary>
            public static bool On()
            {
                nested++;
                return nested == 1;
            }

            /// <summary>
            /// Leaves a nesting level and reports whether the count is back at 0. Callers here
            /// ignore the result but must still call it to keep the count balanced.
            /// </summary>
            public static bool Off()
            {
                nested--;
                return nested == 0;
            }
        }

        // Indicator of Metric/Inch.
        public enum tUnits { Inch, Metric };

        // Each of these represents a textbox and are related to the metric/inch
        // print. Each is assigned an execution order in an on change condition.
        public enum tb
        {
            /// <summary>
            /// No field; tbCurr holds None until a box or combo is entered, and None heads the
            /// {None, None} row of Recalc.
            /// </summary>
            None,
            /// <summary>
            /// The four combo entries have no ParameterDouble, so GetParameter returns null for
            /// them. Their Recalc rows serve to highlight the fields that a combo change affects.
            /// </summary>
            ToolMfg,
            Tool,
            Material,
            Coolant,
            Diam,
            Flutes,
            SFM,
            RPM,
            TEA,
            Step,
            StepPer,
            /// <summary>
            /// Calculation step with no text box: in the StepPer row it derives Step from the
            /// percentage before TEA is recomputed. GetParameter returns null for it, so
            /// highlighting and unit switching skip it.
            /// </summary>
            StepFromStepPer,
            Chip,
            IPM,
            IPF,
            /// <summary>
            /// Calculation step with no text box: in the IPF row it derives IPM from the new feed
            /// per flute before Chip is recomputed. Like StepFromStepPer, it has no
            /// ParameterDouble.
            /// </summary>
            IPMFromIPF,
            Depth,
            MRR,
            HP,
            KW,
            HRampAng,
            HDiamPer,
            HDiam,
            HRPMPer,
            HRPM,
            HIPMPer,
            HIPM
        };

        // This array defines the array order of calculation. Affected parameters
        // are recalculated from the parameter changing. Parameter changing is [0], and the others are 
        // secondary changes to [0] in the order of [1],[2],... etc.

        static tb[][] Recalc = new tb[][] {
                                                new tb[] { tb.None, tb.None }, // Recalc needing to be done from the original value change?

                                                //Assumption-Tool
                                                new tb[] { tb.ToolMfg,
                                                                         tb.RPM, tb.Step, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HDiam,
                                                                         tb.HRPM, tb.HIPM, tb.HRampAng},
                                                new tb[] { tb.Tool,
                                                                         tb.RPM, tb.Step, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HDiam,
                                                                         tb.HRPM, tb.HIPM, tb.HRampAng},
                                                 //Assumption-Material
                                                new tb[] { tb.Material,
                                                                         tb.RPM, tb.Step, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HDiam,
                                                                         tb.HRPM, tb.HIPM, tb.HRampAng},
                                                //Assumption-Coolant
                                                new tb[] { tb.Coolant, 
                                                                         tb.HDiamPer},
                                                //Assumption-Diameter
                                                new tb[] { tb.Diam,
                                                                         tb.RPM, tb.Step, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW,
                                                                         tb.HDiam, tb.HRPM, tb.HIPM},
                                                //Assumption-Flutes
                                                new tb[] { tb.Flutes,
                                                                         tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HIPM, tb.HRampAng},
                                                //Parameter-SFM
                                                new tb[] { tb.SFM,
                                                                         tb.RPM, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HRPM, tb.HIPM},
                                                //Parameter-RPM
                                                new tb[] { tb.RPM,
                                                                         tb.SFM, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HRPM, tb.HIPM},
                                                //Parameter-TEA
                                                new tb[] { tb.TEA,
                                                                         tb.Step, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW,tb.HIPM},
                                                //Parameter-Step
                                                new tb[] { tb.Step,
                                                                         tb.TEA, tb.StepPer, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HIPM},
                                                //Parameter-StepPer
                                                new tb[] { tb.StepPer,
                                                                         tb.StepFromStepPer, tb.TEA, tb.Step, tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HIPM},
                                                //Parameter-Chip
                                                new tb[]{ tb.Chip,
                                                                         tb.IPM, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HIPM},
                                                //Parameter-IPM
                                                new tb[]{ tb.IPM,
                                                                         tb.Chip, tb.IPF, tb.MRR, tb.HP, tb.KW, tb.HIPM},
                                                //Parameter-IPF
                                                new tb[]{ tb.IPF,
                                                                         tb.IPMFromIPF, tb.Chip, tb.IPM, tb.MRR, tb.HP, tb.KW, tb.HIPM},
                                                //Parameter-Depth
                                                new tb[]{ tb.Depth,
                                                                         tb.MRR, tb.HP, tb.KW},
                                                //Parameter-MRR
                                                new tb[]{ tb.MRR},
                                                //Parameter-HP
                                                new tb[]{ tb.HP},
                                                //Parameter-KW
                                                new tb[]{ tb.KW},
                                                //Parameter-Helix-RampAng
                                                new tb[]{ tb.HRampAng},
                                                //Parameter-Helix-DiamPer
                                                new tb[]{ tb.HDiamPer, tb.HDiam},
                                                //Parameter-Helix-Diam
                                                new tb[]{ tb.HDiam, tb.HDiamPer},
                                                //Parameter-Helix-RPMPer
                                                new tb[]{ tb.HRPMPer, tb.HRPM},
                                                //Parameter-Helix-RPM
                                                new tb[]{ tb.HRPM, tb.HRPMPer},
                                                //Parameter-Helix-IPMPer
                                                new tb[]{ tb.HIPMPer, tb.HIPM},
                                                //Parameter-Helix-IPM
                                                new tb[]{ tb.HIPM, tb.HIPMPer},
                                          };
        #region InitialTextBoxValues


        /// <summary>
        /// Last known window position; TMCalc_Load sets it from Settings.Location and the Move
        /// handler keeps it current.
        /// </summary>
        public static Point LocationLast = new Point(9, 9);


        //Diameter
        public static ParameterDouble Diam = new ParameterDouble();

        //Teeth
        public static ParameterDouble Flutes = new ParameterDouble();

        //Stand alone entries.
        //Surface_Speed
        public static ParameterDouble SFM = new ParameterDouble();
        //Angular_Velocity
        public static ParameterDouble RPM = new ParameterDouble();
        //TEA :
        public static ParameterDouble TEA = new ParameterDouble();
        //Step Over
        public static ParameterDouble Step = new ParameterDouble();
        //Step Over
        public static ParameterDouble StepPer = new ParameterDouble();

        //Calculated entries.
        //Chip_Thickness
        public static ParameterDouble Chip = new ParameterDouble();
        //Feed_Rate
        public static ParameterDouble IPM = new ParameterDouble();
        //Feed_Rate
        public static ParameterDouble IPF = new ParameterDouble();
        //Depth :
        public static ParameterDouble Depth = new ParameterDouble();

        /// <summary>
        /// Read-only results: MRR is Step × IPM × Depth, and HP and KW follow from MRR. Their boxes
        /// are filled only by CalcMRR and CalcHP.
        /// </summary>
        public static ParameterDouble MRR = new ParameterDouble();
        public static ParameterDouble HP = new ParameterDouble();
        public static ParameterDouble KW = new ParameterDouble();


        /// <summary>
        /// Helix entry fields. HRampAng comes from the material recommendation. HDiam, HRPM and
        /// HIPM are derived from Diam, RPM and IPM through the matching percentage field, and each
        /// percentage can be back-computed from its absolute value.
        /// </summary>
        public static ParameterDouble HRampAng = new ParameterDouble();
        public static ParameterDouble HDiamPer = new ParameterDouble();
        public static ParameterDouble HDiam = new ParameterDouble();
        public static ParameterDouble HRPMPer = new ParameterDouble();
        public static ParameterDouble HRPM = new ParameterDouble();
        public static ParameterDouble HIPMPer = new ParameterDouble();
        public static ParameterDouble HIPM = new ParameterDouble();

        /// <summary>
        /// Binds one text box and label to a numeric value kept in inch and metric form at once.
        /// Units picks which form Value reads and writes, and which format and unit label are
        /// shown. The Calc methods work through ValueInch, so their formulas need no unit branches.
        /// MinValid and MaxValid are in inch units and are enforced by ValueSet for every setter.
        /// </summary>
        public class ParameterDouble
        {
            /// <summary>
            /// Links the object back to its tb entry, so it can be compared with Recalc rows and
            /// with tbCurr.
            /// </summary>
            public tb id;
            public Label pLable;

            /// <summary>
            /// Multiplier from the inch form to the metric form; the ToMetric and ToInch setters
            /// always keep toInch as its reciprocal.
            /// </summary>
            double toMetric;
            double toInch;
            public tUnits Units;
            public TextBox pTextBox;
            /// <summary>
            /// Last text accepted for the box; isValid puts it back when the user's text has a
            /// second decimal point or a character other than a digit.
            /// </summary>
            public string SaveString;

            /// <summary>
            /// Accepted range, checked against the inch value. A metric Diam of 254 mm (10 in) is
            /// therefore accepted, while 2600 mm (about 102 in) is not.
            /// </summary>
            public double MinValid;
            public double MaxValid;

            /// <summary>
            /// Passed to TextBox_KeyPress_Check to decide whether '-' and '.' keystrokes get
            /// through.
            /// </summary>
            public bool AllowNegative;
            public bool AllowDecimal;


            /// <summary>
            /// Indexed by (int)tUnits, so Inch must stay 0 and Metric 1: slot 0 is the inch value
            /// and slot 1 the metric value. formatArray and idLableUnits use the same indexing.
            /// </summary>
            double[] valueArray;
            string[] formatArray;
            string idLable;
            string[] idLableUnits;

            /// <summary>
            /// Defaults to inch display and the 25.4 factor; fields with other units set ToMetric
            /// in InitializeParameters. Both stored values start at 0, which is outside most
            /// MinValid ranges, so ValueSetString writes nothing to the box until a value in range
            /// has been stored.
            /// </summary>
            public ParameterDouble()
            {
                Units = tUnits.Inch;
                ToMetric = ItoMM;
                valueArray = new double[2];
                formatArray = new string[2];
                idLableUnits = new string[2];
            }

            /// <summary>
            /// Reads or writes in the units currently shown. The setter converts to the other unit,
            /// e.g. 12.7 set for Diam in Metric stores 0.5 in and 12.7 mm, then reformats the box.
            /// </summary>
            public double Value
            {
                get
                {
                    return valueArray[(int)Units];
                }

                set
                {
                    double valueIN = value;
                    double valueMM = value;
                    if (Units == tUnits.Metric)
                        valueIN *= ToInch;
                    else
                        valueMM *= ToMetric;
                    ValueSet(valueIN, valueMM);
                    ValueSetString();
                }
            }

            
            /// <summary>
            /// The setter parses with the invariant culture, so '.' is the decimal mark, and treats
            /// the number as being in the current Units. It stores both forms and rewrites the box
            /// in its format. A null, empty or non-numeric string makes double.Parse throw. The
            /// getter returns the box text unchanged.
            /// </summary>
            public string ValueString
            {
                set
                {
                    double valueIN = double.Parse(value, CultureInfo.InvariantCulture);
                    double valueMM = valueIN;
                    if (Units == tUnits.Metric)
                        valueIN *= ToInch;
                    else
                        valueMM *= ToMetric;
                    ValueSet(valueIN, valueMM);
                    ValueSetString();
                }
                get
                {
                    return pTextBox.Text;
                }
            }

            /// <summary>
            /// Same parse and store as ValueString, but it leaves the box text alone and records
            /// the raw string as SaveString. TextChanged uses it so the text being typed is not
            /// reformatted under the caret.
            /// </summary>
            public string ValueStringTB
            {
                set
                {
                    double valueIN = double.Parse(value, CultureInfo.InvariantCulture);
                    double valueMM = valueIN;
                    if (Units == tUnits.Metric)
                        valueIN *= ToInch;
                    else
                        valueMM *= ToMetric;
                    ValueSet(valueIN, valueMM);
                    SaveString = value;
                }
                get
                {
                    return pTextBox.Text;
                }
            }


            /// <summary>
            /// Inch form whatever Units is. The setter multiplies by ToMetric to fill the metric
            /// slot and then refreshes the box.
            /// </summary>
            public double ValueInch
            {
                get
                {
                    return valueArray[(int)tUnits.Inch];
                }
                set
                {
                    ValueSet(value, value * ToMetric);
                    ValueSetString();
                }
            }
            /// <summary>
            /// Metric form whatever Units is. The setter multiplies by ToInch for the inch slot,
            /// and that inch value is what the range check uses.
            /// </summary>
            public double ValueMetric
            {
                get
                {
                    return valueArray[(int)tUnits.Metric];
                }
                set
                {
                    ValueSet(value * ToInch, value);
                    ValueSetString();
                }
            }
            /// <summary>
            /// Parses the current box text and converts it to inches when Metric is shown. isValid
            /// uses it for the range check before anything is stored. Throws on text that
            /// double.Parse cannot read.
            /// </summary>
            public double ValueInchFromString
            {
                get
                {
                    double value = double.Parse(pTextBox.Text, CultureInfo.InvariantCulture);
                    if (Units == tUnits.Metric)
                        value = value * ToInch;

                    return value;
                }
            }

            /// <summary>
            /// Stores both forms only when the inch value lies within [MinValid, MaxValid];
            /// otherwise the old values stay, with no error. NaN fails both comparisons and is
            /// dropped as well, so an out-of-domain acos in CalcTEA leaves TEA unchanged.
            /// </summary>
            void ValueSet(double valueIN, double valueMM)
            {
                if (MinValid <= valueIN && valueIN <= MaxValid)
                {
                    valueArray[(int)tUnits.Inch] = valueIN;
                    valueArray[(int)tUnits.Metric] = valueMM;
                }
            }

            /// <summary>
            /// Writes the formatted value and SaveString only while the stored inch value is in
            /// range. The Nested.On/Off pair makes the TextChanged this assignment raises see a
            /// nested call and do nothing.
            /// </summary>
            void ValueSetString()
            {
                if (MinValid <= ValueInch && ValueInch <= MaxValid)
                {
                    string p = ToString();
                    Nested.On();
                    pTextBox.Text = p;
                    SaveString = p;
                    Nested.Off();
                }
            }

            /// <summary>
            /// Setting either factor sets the other to its reciprocal, so callers set only one.
            /// </summary>
            public double ToMetric
            {
                get
                {
                    return toMetric;
                }

                set
                {
                    toMetric = value;
                    toInch = 1 / toMetric;
                }
            }
            public double ToInch
            {
                get
                {
                    return toInch;
                }

                set
                {
                    toInch = value;
                    toMetric = 1 / toInch;
                }
            }

            /// <summary>
            /// Format strings for .NET custom numeric formatting, e.g. "0.0####" shows 0.5 as 0.5
            /// and 0.123456 as 0.12346.
            /// </summary>
            public void SetFormats(string pInch, string pMetric)
            {
                formatArray[(int)tUnits.Inch] = pInch;
                formatArray[(int)tUnits.Metric] = pMetric;
            }
            /// <summary>
            /// Resource keys: pBase names the field and the two unit keys give the label suffix for
            /// each Units value. The one-argument overload leaves the unit keys null, so
            /// UpdateLable adds no suffix.
            /// </summary>
            public void SetIDLables(string pBase, string pInch, string pMetric)
            {
                idLable = pBase;
                idLableUnits[(int)tUnits.Inch] = pInch;
                idLableUnits[(int)tUnits.Metric] = pMetric;
            }
            public void SetIDLables(string pBase)
            {
                idLable = pBase;
            }
            public string Format
            {

                get
                {
                    return formatArray[(int)Units];
                }
            }

            /// <summary>
            /// Formats Value in the current unit's format using the thread culture, which the
            /// TMCalc constructor set to use '.' as the decimal separator.
            /// </summary>
            public override string ToString()
            {
                return Value.ToString(this.Format);
            }

            /// <summary>
            /// Rebuilds the label from the string resources on every call. It uses the base text,
            /// plus " (unit)" when a unit key exists for the current Units.
            /// </summary>
            public void UpdateLable()
            {
                ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());

                pLable.Text = rm.GetString(idLable);

                string s = idLableUnits[(int)Units];
                if (s != null)
                {
                    pLable.Text = pLable.Text + " (" +
                                                    rm.GetString(s) +
                                                    ")";
                }
            }

            /// <summary>
            /// Writes the formatted value without Nested, so the TextChanged it raises is handled
            /// as a user edit.
            /// </summary>
            public void UpdateTextBox()
            {
                pTextBox.Text = ToString();
            }
        }


        #endregion InitialTextBoxValues


        #region StringOutputs

        // The constructor is used to insert the culture as
        // decimal period.
        public TMCalc()
        {
            // Clones the current culture without user overrides and forces '.' as decimal
            // separator and ',' as group separator. This matches the key filter and isValid, which
            // accept only digits and '.'. Both CurrentCulture and CurrentUICulture are set before
            // InitializeComponent, so number formatting and resource lookup use the clone.
            string culture = Thread.CurrentThread.CurrentCulture.Name;
            CultureInfo ci = new CultureInfo(culture, false);
            NumberFormatInfo nfi = ci.NumberFormat;
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberGroupSeparator = ",";
            ci.NumberFormat = nfi;

            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

            InitializeComponent();
            // The logo bitmap is read from an embedded manifest resource rather than from the
            // designer resources.
            pictureBox1.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("TMCalc.Resources.TRUEMILL.bmp"));

            // Undefine stays the host-visible result until Apply or Cancel is pressed.
            m_eUserAction = eTMCalcIOUserAction.Undefine;
            // The Apply/Cancel strip stays hidden until a host calls AllowUserConfirmation(true).
            this.toolStripConfirm.Visible = false;
        }


        // Load and initialiation stuff.
        private void TMCalc_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;

            // Must come before everything below: it binds every ParameterDouble to its text box
            // and sets the ranges that later value writes are checked against.
            InitializeParameters();

            // A host that called UseCurrentDirectory(true) before the form loaded keeps its
            // working directory. Otherwise relative paths in Settings resolve against the
            // executable's folder.
            if (!m_bUseCurrentDirectory)
                SetFolder();
            Settings.LoadSettings();

            Location = LocationLast = Settings.Location;

            // Setting the stored indexes fires the SelectedIndexChanged handlers when the index
            // changes. Tool maker reloads tools, tool reloads materials, and material runs LoadRecos.
            SetToolMfgSelection();
            SetToolSelection();
            Material.LoadMaterials();
            SetMaterialSelection();
            SetKeepOnTop(Settings.KeepOnTop);
            // Units are switched before SetDefaults, so caller-supplied diameter and flute strings
            // are read in the units that will be displayed.
            SetMetric(Settings.Metric);
            SetExpand(Settings.Expand);
            SetCoolantSelection();


            // SetDefaults forces the material combo to index 0, so the user's material is read
            // here and put back afterwards. Restoring it fires the material change handler when it
            // differs from 0.
            int materialIndex = GetMaterialIndex();
            SetDefaults();
            SetMaterialIndex(materialIndex);
            // Highlighting and the recommendation are refreshed after LoadRecos so they match the
            // final values.
            SetBackgroundColors();
            LoadRecos();
            ShowReco();

            // Hides the chart buttons whose PDF is not configured, then loads the help tabs.
            CheckPDFs();
            LoadDocs();
        }

        /// <summary>
        /// Makes the executable's folder the working directory, so relative file names resolve
        /// there.
        /// </summary>
        void SetFolder()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
        }

        void LoadDocs()
        {

            // Only the first document reports a load failure; the rest fail silently. Any tab
            // whose file cannot be loaded is removed.
            LoadRTF(tabPage1, richTextBox1, Settings.DocTitle1, Settings.DocFile1, false);

            LoadRTF(tabPage2, richTextBox2, Settings.DocTitle2, Settings.DocFile2, true);
            LoadRTF(tabPage3, richTextBox3, Settings.DocTitle3, Settings.DocFile3, true);
            LoadRTF(tabPage4, richTextBox4, Settings.DocTitle4, Settings.DocFile4, true);
            LoadRTF(tabPage5, richTextBox5, Settings.DocTitle5, Settings.DocFile5, true);
            LoadRTF(tabPage6, richTextBox6, Settings.DocTitle6, Settings.DocFile6, true);
            LoadRTF(tabPage7, richTextBox7, Settings.DocTitle7, Settings.DocFile7, true);
            LoadRTF(tabPage8, richTextBox8, Settings.DocTitle8, Settings.DocFile8, true);
        }

        /// <summary>
        /// Sets the tab title, then loads the rich text file. Any exception, such as a missing file
        /// or a bad format, removes the tab; a message box is shown first only when silent is
        /// false.
        /// </summary>
        void LoadRTF(TabPage tp, RichTextBox rtb, string title, string file, bool silent)
        {
            try
            {
                tp.Text = title;
                rtb.LoadFile(file);
            }
            catch (Exception)
            {
                if (!silent)
                {
                    ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
                    MessageBox.Show(rm.GetString("IDS_ERROR_READING_DOCUMENT_FILE") + " '" + file);
                }
                tabControl1.TabPages.Remove(tp);
            }
        }

        /// <summary>
        /// An empty FileName in a Settings PDF entry hides the toolbar button that would open it.
        /// </summary>
        void CheckPDFs()
        {
            if (Settings.pdfDrill.FileName == "")
            {
                toolStripButtonDrillChart.Visible = false;
            }
            if (Settings.pdfHardness.FileName == "")
            {
                toolStripButtonHardness.Visible = false;
            }
            if (Settings.pdfToolCatalog.FileName == "")
            {
                toolStripButtonToolChart.Visible = false;
            }
        }

        /// <summary>
        /// Refills the maker combo from Settings and reselects the stored index. The selection
        /// change cascades into tool, material and recommendation reloads.
        /// </summary>
        void SetToolMfgSelection()
        {
            ComboBoxToolMfg.Items.Clear();
            ComboBoxToolMfg.Items.AddRange(Settings.ToolFolderDisplayArray);
            SetToolMfgIndex(Settings.ToolFolderIndex);
        }

        int GetToolMfgIndex()
        {
            return ComboBoxToolMfg.SelectedIndex;
        }
        void SetToolMfgIndex(int set)
        {
            ComboBoxToolMfg.SelectedIndex = set;
        }

        void SetToolSelection()
        {
            ComboBoxTool.Items.Clear();
            ComboBoxTool.Items.AddRange(Settings.ToolFileDisplayArray);
            SetToolIndex(Settings.ToolFileIndex);
        }

        int GetToolIndex()
        {
            return ComboBoxTool.SelectedIndex;
        }
        void SetToolIndex(int set)
        {
            ComboBoxTool.SelectedIndex = set;
        }

        /// <summary>
        /// Refills the material list for the current tool file. A stored index past the end, e.g. 7
        /// when only 5 materials are listed, falls back to 0.
        /// </summary>
        void SetMaterialSelection()
        {
            ComboBoxMaterial.Items.Clear();
            ComboBoxMaterial.Items.AddRange(Material.MaterialStrings);
            int index = Material.MaterialIndex;
            if (index + 1 > ComboBoxMaterial.Items.Count)
            {
                index = 0;
            }
            SetMaterialIndex(index);
        }

        int GetMaterialIndex()
        {
            return ComboBoxMaterial.SelectedIndex;
        }
        void SetMaterialIndex(int set)
        {
            ComboBoxMaterial.SelectedIndex = set;
        }

        /// <summary>
        /// Coolant always starts at index 0 rather than at a saved choice; LoadRecos treats index 0
        /// as the through-tool figure.
        /// </summary>
        void SetCoolantSelection()
        {
            SetCoolantIndex(0);
        }

        int GetCoolantIndex()
        {
            return ComboBoxCoolant.SelectedIndex;
        }
        void SetCoolantIndex(int set)
        {
            ComboBoxCoolant.SelectedIndex = set;
        }

        /// <summary>
        /// Maps a tb id to its static ParameterDouble. Combo ids, None, StepFromStepPer and
        /// IPMFromIPF give null, which callers treat as "no text box".
        /// </summary>
        ParameterDouble GetParameter(tb tbcurr)
        {
            switch (tbcurr)
            {
                case tb.None:
                    return null;
                case tb.Diam:
                    return Diam;
                case tb.Flutes:
                    return Flutes;
                case tb.SFM:
                    return SFM;
                case tb.RPM:
                    return RPM;
                case tb.TEA:
                    return TEA;
                case tb.Step:
                    return Step;
                case tb.StepPer:
                    return StepPer;
                case tb.Chip:
                    return Chip;
                case tb.IPM:
                    return IPM;
                case tb.IPF:
                    return IPF;
                case tb.Depth:
                    return Depth;
                case tb.MRR:
                    return MRR;
                case tb.HP:
                    return HP;
                case tb.KW:
                    return KW;
                case tb.HRampAng:
                    return HRampAng;
                case tb.HDiamPer:
                    return HDiamPer;
                case tb.HDiam:
                    return HDiam;
                case tb.HRPMPer:
                    return HRPMPer;
                case tb.HRPM:
                    return HRPM;
                case tb.HIPMPer:
                    return HIPMPer;
                case tb.HIPM:
                    return HIPM;

            }
            return null;
        }

        // Return the corresponding ParameterDouble for a textbox sender.
        ParameterDouble GetParameter(System.Object sender)
        {
            // A sender that is not a TextBox makes the cast throw; the catch turns that, and any
            // unlisted name, into null. Matching uses the designer control Name, so renaming a
            // text box means updating this switch.
            try
            {
                TextBox textBox_Sender = (TextBox)sender;
                switch (textBox_Sender.Name)
                {
                    case "TextBoxDiam":
                        return Diam;
                    case "TextBoxFlutes":
                        return Flutes;
                    case "TextBoxSFM":
                        return SFM;
                    case "TextBoxRPM":
                        return RPM;
                    case "TextBoxTEA":
                        return TEA;
                    case "TextBoxStep":
                        return Step;
                    case "TextBoxStepPer":
                        return StepPer;
                    case "TextBoxChip":
                        return Chip;
                    case "TextBoxIPM":
                        return IPM;
                    case "TextBoxIPF":
                        return IPF;
                    case "TextBoxDepth":
                        return Depth;
                    case "TextBoxMRR":
                        return MRR;
                    case "TextBoxHP":
                        return HP;
                    case "TextBoxKW":
                        return KW;
                    case "TextBoxHRampAng":
                        return HRampAng;
                    case "TextBoxHDiamPer":
                        return HDiamPer;
                    case "TextBoxHDiam":
                        return HDiam;
                    case "TextBoxHRPMPer":
                        return HRPMPer;
                    case "TextBoxHRPM":
                        return HRPM;
                    case "TextBoxHIPMPer":
                        return HIPMPer;
                    case "TextBoxHIPM":
                        return HIPM;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        // Return the corresponding tb ID for a textbox or combobox sender.
        tb GetParameterID(System.Object sender)
        {
            // Tries TextBox first and falls back to ComboBox; a sender of any other type makes the
            // second cast throw out of this method. An unknown name gives tb.None.
            string name;
            try
            {
                TextBox textBox_Sender = (TextBox)sender;
                name = textBox_Sender.Name;
            }
            catch (Exception)
            {
                ComboBox comboBox_Sender = (ComboBox)sender;
                name = comboBox_Sender.Name;
            }

            switch (name)
            {
                case "ComboBoxToolMfg":
                    return tb.ToolMfg;
                case "ComboBoxTool":
                    return tb.Tool;
                case "ComboBoxMaterial":
                    return tb.Material;
                case "ComboBoxCoolant":
                    return tb.Coolant;
                case "TextBoxDiam":
                    return tb.Diam;
                case "TextBoxFlutes":
                    return tb.Flutes;
                case "TextBoxSFM":
                    return tb.SFM;
                case "TextBoxRPM":
                    return tb.RPM;
                case "TextBoxTEA":
                    return tb.TEA;
                case "TextBoxStep":
                    return tb.Step;
                case "TextBoxStepPer":
                    return tb.StepPer;
                case "TextBoxChip":
                    return tb.Chip;
                case "TextBoxIPM":
                    return tb.IPM;
                case "TextBoxIPF":
                    return tb.IPF;
                case "TextBoxDepth":
                    return tb.Depth;
                case "TextBoxMRR":
                    return tb.MRR;
                case "TextBoxHP":
                    return tb.HP;
                case "TextBoxKW":
                    return tb.KW;
                case "TextBoxHRampAng":
                    return tb.HRampAng;
                case "TextBoxHDiamPer":
                    return tb.HDiamPer;
                case "TextBoxHDiam":
                    return tb.HDiam;
                case "TextBoxHRPMPer":
                    return tb.HRPMPer;
                case "TextBoxHRPM":
                    return tb.HRPM;
                case "TextBoxHIPMPer":
                    return tb.HIPMPer;
                case "TextBoxHIPM":
                    return tb.HIPM;
            }
            return tb.None;
        }

        /// <summary>
        /// Runs the one calculation that refreshes a field from the others. Diam, Flutes and Depth
        /// are pure inputs with nothing to compute. KW needs no step because CalcHP writes KW
        /// together with HP.
        /// </summary>
        void CalcParameter(tb tbcurr)
        {
            switch (tbcurr)
            {
                case tb.None:
                    break;
                case tb.Diam:
                    break;
                case tb.Flutes:
                    break;
                case tb.SFM:
                    CalcSFM();
                    break;
                case tb.RPM:
                    CalcRPM();
                    break;
                case tb.TEA:
                    CalcTEA();
                    break;
                case tb.Step:
                    CalcStep();
                    break;
                case tb.StepPer:
                    CalcStepPer();
                    break;
                case tb.StepFromStepPer:
                    CalcStepFromStepPer();
                    break;
                case tb.Chip:
                    CalcChip();
                    break;
                case tb.IPM:
                    CalcIPM();
                    break;
                case tb.IPF:
                    CalcIPF();
                    break;
                case tb.IPMFromIPF:
                    CalcIPMFromIPF();
                    break;
                case tb.Depth:
                    break;
                case tb.MRR:
                    CalcMRR();
                    break;
                case tb.HP:
                    CalcHP();
                    break;
                case tb.KW:
                    break;
                case tb.HRampAng:
                    CalcHRampAng();
                    break;
                case tb.HDiamPer:
                    CalcHDiamPer();
                    break;
                case tb.HDiam:
                    CalcHDiam();
                    break;
                case tb.HRPMPer:
                    CalcHRPMPer();
                    break;
                case tb.HRPM:
                    CalcHRPM();
                    break;
                case tb.HIPMPer:
                    CalcHIPMPer();
                    break;
                case tb.HIPM:
                    CalcHIPM();
                    break;
            }

        }

        /// <summary>
        /// Finds the Recalc row whose first entry is t and runs the remaining entries in order.
        /// Entry 0 is the field the user just changed and is not recomputed. For example, a new SFM
        /// runs RPM, IPM, IPF, MRR, HP, KW, HRPM and HIPM, with RPM first because IPM uses it. A t
        /// with no row does nothing.
        /// </summary>
        void CalcAffected(tb t)
        {
            tb[] ts = GetAffected(t);
            if (ts == null) return;

            for (int i = 1; i < ts.Length; i++)
            {
                CalcParameter(ts[i]);
            }
        }

        /// <summary>
        /// Linear search on the first column of Recalc. The first matching row wins, so each tb
        /// should head at most one row. Returns null when no row starts with t.
        /// </summary>
        tb[] GetAffected(tb t)
        {
            for (int i = 0; i < Recalc.Length; i++)
            {
                if (Recalc[i][0] == t)
                {
                    return Recalc[i];
                }
            }
            return null;
        }



        // Set the sender to metric/inch printing.
        void SetMetric(tb t, bool set)
        {
            // Switches one field's display units and rewrites its box; ids without a
            // ParameterDouble are skipped.
            ParameterDouble p = GetParameter(t);
            if (p == null) return;
            if (set)
                p.Units = tUnits.Metric;
            else
                p.Units = tUnits.Inch;
            // UpdateTextBox writes outside Nested. When the text changes, the TextChanged it
            // raises re-parses the text in the new units and recalculates the fields that depend
            // on it.
            p.UpdateTextBox();
        }

        void SetMetricAll(bool set)
        {
            // Walks every tb value, including combo and calculation-step ids, which GetParameter
            // turns into no-ops.
            foreach (int i in Enum.GetValues(typeof(tb)))
            {
                tb o = (tb)i;
                SetMetric(o, set);
            }
        }

        /// <summary>
        /// Repaints every parameter box from scratch, then highlights the focused field and the
        /// fields its Recalc row lists. Returns whether the current diameter is in range for the
        /// material; ShowReco uses this to decide whether to add diameter advice.
        /// </summary>
        bool SetBackgroundColors()
        {

            Material m = Material.Curr();
            Material.GetReco(m); // Recommendations could change if an entry is out of range.
            Material.GetHRampAngleRecoD(m); // Recommendations could change if an entry is out of range.


            // Orange colors to signal a reality problem.
            if (m.DiamInRange)
            {
                SelectedColor = Color.Yellow;
                AffectedColor = Color.Aqua;
                NormalColor = Color.White;
            }
            else
            {
                SelectedColor = Color.Yellow;
                AffectedColor = Color.Aqua;
                NormalColor = Color.Orange;
            }

            if (m.FlutesinRange)
                RampAngleColor = NormalColor;
            else
                RampAngleColor = Color.Orange;

            if (ROColor == Color.White)
            {
                // First time equals original start up color. This prevents white boxes.
                ROColor = TextBoxMRR.BackColor;
            }


            // Every box starts again from its base colour, so highlights from the previous focus
            // do not linger.
            TextBoxReco.BackColor = Color.Yellow;
            TextBoxDiam.BackColor = NormalColor;
            TextBoxFlutes.BackColor = NormalColor;
            TextBoxSFM.BackColor = NormalColor;
            TextBoxRPM.BackColor = NormalColor;
            TextBoxTEA.BackColor = NormalColor;
            TextBoxStep.BackColor = NormalColor;
            TextBoxStepPer.BackColor = NormalColor;
            TextBoxChip.BackColor = NormalColor;
            TextBoxIPM.BackColor = NormalColor;
            TextBoxIPF.BackColor = NormalColor;
            TextBoxDepth.BackColor = NormalColor;
            TextBoxMRR.BackColor = ROColor;
            TextBoxHP.BackColor = ROColor;
            TextBoxKW.BackColor = ROColor;
            TextBoxHRampAng.BackColor = RampAngleColor;
            TextBoxHDiamPer.BackColor = NormalColor;
            TextBoxHDiam.BackColor = NormalColor;
            TextBoxHRPMPer.BackColor = NormalColor;
            TextBoxHRPM.BackColor = NormalColor;
            TextBoxHIPMPer.BackColor = NormalColor;
            TextBoxHIPM.BackColor = NormalColor;

            // The first entry of the row is the focused field itself: it turns SelectedColor
            // unless read-only, and every other listed field turns AffectedColor. With no focus,
            // tbCurr is None and its {None, None} row holds no parameters, so nothing is
            // highlighted. For a combo such as Material, no parameter matches tbCurr, so every
            // listed box is shown as affected.
            tb[] ts = GetAffected(tbCurr);
            if (ts == null) return m.DiamInRange;
            for (int i = 0; i < ts.Length; i++)
            {
                ParameterDouble p = GetParameter(ts[i]);
                if (p != null)
                {
                    if (p.id == tbCurr)
                    {
                        if (!p.pTextBox.ReadOnly)
                            p.pTextBox.BackColor = SelectedColor;
                    }
                    else
                        p.pTextBox.BackColor = AffectedColor;
                }
            }

            // Entry for the current selection. When it is not allowed, or the flute count is out
            // of range, the recommendation and ramp-angle boxes are flagged orange.
            Entry cE = Material.GetEntry();

            if (!m.FlutesinRange || !cE.Allowed)
            {
                TextBoxReco.BackColor = Color.Orange;
                TextBoxHRampAng.BackColor = Color.Orange;
            }

            return m.DiamInRange;
        }

        #endregion StringOutputs

        #region StatisticalVariables

        /// <summary>
        /// Binds each static ParameterDouble to its controls, id, formats, label keys, range and
        /// unit factor. Ranges are in inches for length fields and in the field's own unit
        /// otherwise. Fields whose ToMetric is not set here keep the 25.4 inch-to-millimetre
        /// factor. The starting values set here are replaced by SetDefaults and RecalcAll during
        /// Load.
        /// </summary>
        void InitializeParameters()
        {
            #region DiameterParamInit

            Diam.id = tb.Diam;
            Diam.pLable = labelDiam;
            Diam.pTextBox = TextBoxDiam;
            Diam.SetFormats("0.0####", "0.0###");

            Diam.SetIDLables("IDS_DIAMETER", "IDS_INCH", "IDS_MM");
            // Validity of the input
            Diam.MinValid = .001;
            Diam.MaxValid = 100;
            Diam.AllowNegative = false;
            Diam.AllowDecimal = true;
            Diam.ValueInch = 9;

            #endregion DiameterParamInit

            #region FlutesParamInit

            Flutes.id = tb.Flutes;
            Flutes.pLable = labelFlutes;
            Flutes.pTextBox = TextBoxFlutes;
            // Factor 1 makes the metric and inch slots identical; it is used for counts, speeds,
            // angles and percentages.
            Flutes.ToMetric = 1; // It is integer
            Flutes.SetFormats("##0", "##0");
            Flutes.SetIDLables("IDS_FLUTES");
            // Validity of the input
            Flutes.MinValid = 1;
            Flutes.MaxValid = 400;
            Flutes.AllowNegative = false;
            Flutes.AllowDecimal = false;
            Flutes.ValueInch = 9;

            #endregion FlutesParamInit

            #region SFMParamInit

            SFM.id = tb.SFM;
            SFM.pLable = labelSFM;
            SFM.pTextBox = TextBoxSFM;
            // SFM shows as metres per minute in metric mode through the 0.3048 factor.
            SFM.ToMetric = SFMtoSMM;
            SFM.SetFormats("0.#", "0.#");
            SFM.SetIDLables("IDS_SFM", "IDS_FEET_PER_MIN", "IDS_METRES_PER_MIN");
            // Validity of the input
            SFM.MinValid = 1;
            SFM.MaxValid = 15000;
            SFM.AllowNegative = false;
            SFM.AllowDecimal = true;
            SFM.ValueInch = 9;

            #endregion SFMParamInit

            #region RPMParamInit

            RPM.id = tb.RPM;
            RPM.pLable = labelRPM;
            RPM.pTextBox = TextBoxRPM;
            RPM.ToMetric = 1; // It is integer
            RPM.SetFormats("0", "0");
            RPM.SetIDLables("IDS_RPM");
            // Validity of the input
            RPM.MinValid = 1;
            RPM.MaxValid = 200000;
            RPM.AllowNegative = false;
            RPM.AllowDecimal = false;
            RPM.ValueInch = 9;

            #endregion RPMParamInit

            #region TEAParamInit

            TEA.id = tb.TEA;
            TEA.pLable = labelTEA;
            TEA.pTextBox = TextBoxTEA;
            TEA.ToMetric = 1; // Degrees
            TEA.SetFormats("0.0", "0.0");
            TEA.SetIDLables("IDS_TEA");
            // Validity of the input
            TEA.MinValid = .001;
            // Engagement angle in degrees. The Chip and IPM formulas clamp anything above 90 to 90
            // before taking the sine.
            TEA.MaxValid = 178;
            TEA.AllowNegative = false;
            TEA.AllowDecimal = true;
            TEA.ValueInch = 9;


            #endregion TEAParamInit

            #region StepParamInit

            Step.id = tb.Step;
            Step.pLable = labelStep;
            Step.pTextBox = TextBoxStep;
            Step.SetFormats("0.000##", "0.00##");
            Step.SetIDLables("IDS_STEPOVER", "IDS_INCH", "IDS_MM");
            // Validity of the input
            Step.MinValid = .00001;
            Step.MaxValid = 20;
            Step.AllowNegative = false;
            Step.AllowDecimal = true;
            Step.ValueInch = 9;

            #endregion StepParamInit

            #region StepPerParamInit

            StepPer.id = tb.StepPer;
            StepPer.pLable = labelStepPer;
            StepPer.pTextBox = TextBoxStepPer;
            // Step-over as a percentage of the diameter; the 99.99 bound keeps it below one full
            // diameter.
            StepPer.ToMetric = 1; // Is a percentage
            StepPer.SetFormats("0.0##", "0.0##");
            StepPer.SetIDLables("IDS_STEPOVERPER");
            // Validity of the input
            StepPer.MinValid = .00001;
            StepPer.MaxValid = 99.99;
            StepPer.AllowNegative = false;
            StepPer.AllowDecimal = true;
            StepPer.ValueInch = 9;

            #endregion StepPerParamInit

            #region ChipParamInit

            Chip.id = tb.Chip;
            Chip.pLable = labelChip;
            Chip.pTextBox = TextBoxChip;
            Chip.SetFormats("0.000##", "0.00##");
            Chip.SetIDLables("IDS_CHIP_THICKNESS", "IDS_INCH", "IDS_MM");
            // Validity of the input
            Chip.MinValid = .00001;
            Chip.MaxValid = .20;
            Chip.AllowNegative = false;
            Chip.AllowDecimal = true;
            Chip.ValueInch = .09;

            #endregion ChipParamInit

            #region IPMParamInit

            IPM.id = tb.IPM;
            IPM.pLable = labelIPM;
            IPM.pTextBox = TextBoxIPM;
            IPM.SetFormats("0.00#", "0.0#");
            IPM.SetIDLables("IDS_FEEDRATE", "IDS_INCH_PER_MIN", "IDS_MM_PER_MIN");
            // Validity of the input
            IPM.MinValid = .001;
            IPM.MaxValid = 20000;
            IPM.AllowNegative = false;
            IPM.AllowDecimal = true;
            IPM.ValueInch = 9;

            #endregion IPMParamInit

            #region IPFParamInit

            IPF.id = tb.IPF;
            IPF.pLable = labelIPF;
            IPF.pTextBox = TextBoxIPF;
            IPF.SetFormats("0.000##", "0.00##");
            IPF.SetIDLables("IDS_FEEDPERFLUTE", "IDS_INCH", "IDS_MM");
            // Validity of the input
            IPF.MinValid = .00001;
            IPF.MaxValid = .20;
            IPF.AllowNegative = false;
            IPF.AllowDecimal = true;
            IPF.ValueInch = 9;

            #endregion IPFParamInit

            #region DepthParamInit

            Depth.id = tb.Depth;
            Depth.pLable = labelDepth;
            Depth.pTextBox = TextBoxDepth;

            Depth.SetFormats("0.0###", "0.0##");
            Depth.SetIDLables("IDS_DEPTH", "IDS_INCH", "IDS_MM");
            // Validity of the input
            Depth.MinValid = 0;
            // Depth may be 0, which makes MRR, HP and KW 0.
            Depth.MaxValid = 100;
            Depth.AllowNegative = false;
            Depth.AllowDecimal = true;
            Depth.ValueInch = 9;

            #endregion DepthParamInit

            #region MRRParamInit

            MRR.id = tb.MRR;
            MRR.pLable = labelMRR;
            MRR.pTextBox = TextBoxMRR;
            // Removal rate converts from cubic inches to cubic centimetres per minute, e.g. 2.5
            // in³/min shows as about 41 cm³/min.
            MRR.ToMetric = CubicInchToCubicCM;
            MRR.SetFormats("0.00", "0.0");
            MRR.SetIDLables("IDS_MRR", "IDS_CUBIC_INCH_PER_MIN", "IDS_CUBIC_CM_PER_MIN");
            // Validity of the input
            MRR.MinValid = 0;
            MRR.MaxValid = 2000;
            MRR.AllowNegative = false;
            MRR.AllowDecimal = true;
            #endregion MRRParamInit

            #region HPParamInit

            HP.id = tb.HP;
            HP.pLable = labelHP;
            HP.pTextBox = TextBoxHP;
            HP.ToMetric = 1; // Doesn't need conversion. "HP"
            HP.SetFormats("0.00", "0.00");
            HP.SetIDLables("IDS_HP");
            // Validity of the input
            HP.MinValid = 0;
            HP.MaxValid = 100000;
            HP.AllowNegative = false;
            HP.AllowDecimal = true;
            #endregion HPParamInit

            #region KWParamInit

            KW.id = tb.KW;
            KW.pLable = labelKW;
            KW.pTextBox = TextBoxKW;
            KW.ToMetric = 1; // Doesn't need conversion. "KW"
            KW.SetFormats("0.00", "0.00");
            KW.SetIDLables("IDS_KW");
            // Validity of the input
            KW.MinValid = 0;
            KW.MaxValid = 100000;
            KW.AllowNegative = false;
            KW.AllowDecimal = true;
            #endregion KWParamInit

            #region HRampAngParamInit

            HRampAng.id = tb.HRampAng;
            HRampAng.pLable = labelHRampAng;
            HRampAng.pTextBox = TextBoxHRampAng;
            HRampAng.ToMetric = 1; // Doesn't need conversion. Degrees
            HRampAng.SetFormats("0.00", "0.00");
            HRampAng.SetIDLables("IDS_HRAMP_ANGLE");
            // Validity of the input
            HRampAng.MinValid = .001;
            HRampAng.MaxValid = 89;
            HRampAng.AllowNegative = false;
            HRampAng.AllowDecimal = true;
            // HRampAng is set through Value, not ValueInch; with factor 1 both give the same
            // result.
            HRampAng.Value = 9;

            #endregion HRampAngParamInit

            #region HelixDiamPerParamInit

            HDiamPer.id = tb.HDiamPer;
            HDiamPer.pLable = labelHDiamPer;
            HDiamPer.pTextBox = TextBoxHDiamPer;
            HDiamPer.ToMetric = 1; // Doesn't need conversion. Is a percentage
            HDiamPer.SetFormats("0.00", "0.00");
            HDiamPer.SetIDLables("IDS_HDIAMPER");
            // Validity of the input
            HDiamPer.MinValid = 100;
            // Helix hole diameter as a percentage of tool diameter, limited to 100–200%, i.e. one
            // to two tool diameters.
            HDiamPer.MaxValid = 200;
            HDiamPer.AllowNegative = false;
            HDiamPer.AllowDecimal = true;

            #endregion HelixDiamPerParamInit

            #region HelixDiamParamInit

            HDiam.id = tb.HDiam;
            HDiam.pLable = labelHDiam;
            HDiam.pTextBox = TextBoxHDiam;

            HDiam.SetFormats("0.000", "0.0000");
            HDiam.SetIDLables("IDS_HDIAM", "IDS_INCH", "IDS_MM");
            // Validity of the input
            HDiam.MinValid = .001;
            HDiam.MaxValid = 100;
            HDiam.AllowNegative = false;
            HDiam.AllowDecimal = true;

            #endregion HelixDiamParamInit

            #region HelixRPMPerParamInit

            HRPMPer.id = tb.HRPMPer;
            HRPMPer.pLable = labelHRPMPer;
            HRPMPer.pTextBox = TextBoxHRPMPer;
            HRPMPer.ToMetric = 1; // Doesn't need conversion. Is a percentage
            HRPMPer.SetFormats("0.0", "0.0");
            HRPMPer.SetIDLables("IDS_HRPMPER");
            // Validity of the input
            HRPMPer.MinValid = 1;
            HRPMPer.MaxValid = 200;
            HRPMPer.AllowNegative = false;
            HRPMPer.AllowDecimal = true;

            #endregion HelixRPMPerParamInit

            #region HelixRPMParamInit

            HRPM.id = tb.HRPM;
            HRPM.pLable = labelHRPM;
            HRPM.pTextBox = TextBoxHRPM;
            HRPM.ToMetric = 1; //It's integer
            HRPM.SetFormats("0", "0");
            HRPM.SetIDLables("IDS_HRPM");
            // Validity of the input
            HRPM.MinValid = 1;
            HRPM.MaxValid = 100000;
            HRPM.AllowNegative = false;
            HRPM.AllowDecimal = true;
            #endregion HelixRPMParamInit

            #region HelixIPMPerParamInit

            HIPMPer.id = tb.HIPMPer;
            HIPMPer.pLable = labelHIPMPer;
            HIPMPer.pTextBox = TextBoxHIPMPer;
            HIPMPer.ToMetric = 1; // Doesn't need conversion. Is a percentage
            HIPMPer.SetFormats("0.0", "0.0");
            HIPMPer.SetIDLables("IDS_HIPMPER");
            // Validity of the input
            HIPMPer.MinValid = 1;
            HIPMPer.MaxValid = 200;
            HIPMPer.AllowNegative = false;
            HIPMPer.AllowDecimal = true;

            #endregion HelixIPMPerParamInit

            #region HelixIPMParamInit

            HIPM.id = tb.HIPM;
            HIPM.pLable = labelHIPM;
            HIPM.pTextBox = TextBoxHIPM;
            HIPM.SetFormats("0.00", "0.00");
            HIPM.SetIDLables("IDS_HIPM", "IDS_INCH_PER_MIN", "IDS_MM_PER_MIN");
            // Validity of the input
            HIPM.MinValid = .001;
            HIPM.MaxValid = 20000;
            HIPM.AllowNegative = false;
            HIPM.AllowDecimal = true;

            #endregion HelixIPMParamInit

        }


        /// <summary>
        /// Refreshes the unit button caption and the labels of the unit-bearing fields from the
        /// string resources. The Flutes, RPM, TEA and StepPer labels are not rebuilt here.
        /// </summary>
        void SetText()
        {
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            toolStripButtonMetric.Text = rm.GetString((Settings.Metric) ? "IDS_UNIT_METRIC" : "IDS_UNIT_INCH");

            #region UpdateLabelAndUnits

            Diam.UpdateLable();
            SFM.UpdateLable();
            Chip.UpdateLable();
            IPM.UpdateLable();
            IPF.UpdateLable();
            Step.UpdateLable();
            Depth.UpdateLable();
            MRR.UpdateLable();
            HP.UpdateLable();
            KW.UpdateLable();

            labelEntryType.Text = rm.GetString("IDS_ENTRY_TYPE_HELIX");

            HRampAng.UpdateLable();
            HDiamPer.UpdateLable();
            HDiam.UpdateLable();
            HRPMPer.UpdateLable();
            HRPM.UpdateLable();
            HIPMPer.UpdateLable();
            HIPM.UpdateLable();

            #endregion UpdateLableandUnits
        }

        /// <summary>
        /// Restores the starting inputs and derives the rest with RecalcAll, all inside one Nested
        /// level so the box writes do not trigger per-field recalculation. Diameter and flutes
        /// given by a host through InputValue take precedence, and their boxes are disabled so the
        /// user cannot change them. With the defaults, 523.6 SFM on a 0.5 in tool gives 4000 RPM.
        /// TEA 41.4° gives a 0.0625 in step (12.5%), and a 0.00132 in chip with 5 flutes gives
        /// about 39.9 IPM.
        /// </summary>
        void SetDefaults()
        {
            bool NEDiameter = true;
            bool NEFlutes = true;
            TMCalc.Nested.On();
            if (m_bInputFromCaller == true)
            {
                if (m_sDiameter != null)
                {
                    // Parsed in the current display units; an unparsable string throws out of
                    // SetDefaults.
                    Diam.ValueString = m_sDiameter;
                    NEDiameter = false;
                }
                else
                {
                    Diam.ValueInch = .5;
                }
                if (m_sFlutes != null)
                {
                    Flutes.ValueString = m_sFlutes;
                    NEFlutes = false;
                }
                else
                {
                    Flutes.ValueInch = 5;
                }
                    
            }
            else
            {
                Diam.ValueInch = .5;
                Flutes.ValueInch = 5;
            }
            this.TextBoxDiam.Enabled = NEDiameter;
            this.TextBoxFlutes.Enabled = NEFlutes;
            // Assigning SelectedIndex raises the material change handler when the index changes,
            // which loads recommendations. The explicit values below then overwrite SFM, Chip and
            // TEA with the defaults.
            Material.MaterialIndex = this.ComboBoxMaterial.SelectedIndex = 0;
            SFM.ValueInch = 523.6;
            Chip.ValueInch = 0.00132;
            TEA.ValueInch = 41.4;
            Depth.ValueInch = 1.0;

            // HRampAng is overwritten by CalcHRampAng inside RecalcAll, which takes the material's
            // recommended angle.
            HRampAng.Value = 15.0;
            HDiamPer.Value = 180.0;
            HRPMPer.Value = 80.0;
            HIPMPer.Value = 60.0;

            RecalcAll();
            SetText();
            TMCalc.Nested.Off();
        }
        #endregion StatisticalVariables



        #region TextChangeVariables
        /// <summary>
        /// Filters one keystroke. Digits, Backspace (0x8) and the Ctrl+C, Ctrl+V and Ctrl+X control
        /// characters pass; Ctrl+A (0x1) selects all text and is consumed. A '-' passes only when
        /// allowed, the caret is at the start and the text does not already begin with '-'. A '.'
        /// passes when allowed and either the text has no point yet or the existing point lies
        /// inside the selection the keystroke will replace, e.g. '1.5' with '.' selected. Anything
        /// else is suppressed through e.Handled. Pasted text is not filtered here; isValid catches
        /// it.
        /// </summary>
        bool TextBox_KeyPress_Check(Object sender, KeyPressEventArgs e, TextBox tb, bool allowNegative, bool allowPoint)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 0x8 && e.KeyChar != 0x3 && e.KeyChar != 0x16 && e.KeyChar != 0x18)
            {
                if (e.KeyChar == 0x1)
                {
                    tb.SelectionStart = 0;
                    tb.SelectionLength = tb.Text.Length;
                    e.Handled = true;
                }

                else if (allowNegative && e.KeyChar == '-' && tb.SelectionStart == 0 && tb.Text[0] != '-')
                {
                }
                else if (allowPoint && e.KeyChar == '.')
                {
                    int loc = tb.Text.IndexOf('.');
                    if (loc == -1 || tb.SelectionStart <= loc && loc <= tb.SelectionStart + tb.SelectionLength)
                    {
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }

            // Returns whether the key was accepted; the caller ignores it and relies on e.Handled.
            return !e.Handled;
        }

        /// <summary>
        /// Checks the box text of p and colours the box: red while invalid, yellow once accepted.
        /// Empty text or a lone '.' fails and is left for the user to finish. Two decimal points,
        /// or any character other than a digit or '.', fail and restore the last accepted
        /// SaveString when there is one. Otherwise the text is parsed, converted to inches and
        /// checked against the range, so '150' in the Diam box in inch mode fails against MaxValid
        /// 100.
        /// </summary>
        bool isValid(ParameterDouble p)
        {
            TextBox tb = p.pTextBox;

            tb.BackColor = Color.Red;
            if (tb.Text == "" || tb.Text == ".")
            {
                return false;
            }
            if (tb.Text.IndexOf('.') != tb.Text.LastIndexOf('.'))
            {
                if (p.SaveString != "")
                    tb.Text = p.SaveString;
                return false;
            }

            foreach (char c in tb.Text)
            {
                if (".0123456789".IndexOf(c) == -1)
                {
                    if (p.SaveString != "")
                        tb.Text = p.SaveString;
                    return false;
                }
            }
            double valueInch = p.ValueInchFromString;

            if (valueInch < p.MinValid || p.MaxValid < valueInch)
                return false;

            tb.BackColor = Color.Yellow;
            return true;
        }

        /// <summary>
        /// Cancelling keeps focus in the box until its text is valid; the beep signals the refusal.
        /// </summary>
        private void TextBoxALL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ParameterDouble p = GetParameter(sender);
            if (!isValid(p))
            {
                e.Cancel = true;
                System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Every numeric box shares this handler; the field's own flags decide whether '-' and '.'
        /// get through.
        /// </summary>
        private void TextBoxALL_KeyPress(object sender, KeyPressEventArgs e)
        {
            ParameterDouble p = GetParameter(sender);
            TextBox_KeyPress_Check(sender, e, p.pTextBox, p.AllowNegative, p.AllowDecimal);
        }

        /// <summary>
        /// Only the outermost change is handled. When Nested.On returns false, the change came from
        /// a Calc method or from ValueSetString and is ignored. For a user edit, the text is
        /// validated and stored without reformatting, the recommendation refreshed and the fields
        /// in the edited field's Recalc row recomputed. Invalid text leaves the stored value as it
        /// was, so dependent fields keep their last results.
        /// </summary>
        private void TextBoxALL_TextChanged(object sender, EventArgs e)
        {

            if (Nested.On())
            {
                ParameterDouble p = GetParameter(sender);

                if (isValid(p))
                {
                    p.ValueStringTB = p.pTextBox.Text;

                    ShowReco();

                    CalcAffected(p.id);
                }
            }
            // Runs on every path to balance the On above, including the nested and invalid cases.
            Nested.Off();
        }

        /// <summary>
        /// Focus decides which field is highlighted as selected, which Recalc row is highlighted as
        /// affected and which recommendation is shown.
        /// </summary>
        private void TextBoxALL_Enter(object sender, EventArgs e)
        {
            ParameterDouble p = GetParameter(sender);
            tbCurr = p.id;  // Store for diameter range checking, and background highlighting.


            SetBackgroundColors();
            ShowReco();
        }

        private void TextBoxALL_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Combos take part in highlighting through their own Recalc rows. Entering the material
        /// combo, for example, marks RPM, Step, IPM and the other material-dependent boxes as
        /// affected.
        /// </summary>
        private void comboBoxALL_Enter(object sender, EventArgs e)
        {
            tbCurr = tb.None;
            tbCurr = GetParameterID(sender);  // Store for diameter range checking.
            SetBackgroundColors();
            ShowReco();
        }
        /// <summary>
        /// Changing maker stores its index, reloads that maker's tool files and refills the tool
        /// combo, which in turn reloads materials and recommendations.
        /// </summary>
        private void comboBoxToolMfg_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.ToolFolderIndex = ComboBoxToolMfg.SelectedIndex;
            Settings.LoadToolFiles();
            SetToolSelection();
        }

        /// <summary>
        /// Stores the new tool file in Settings before Material.LoadMaterials reads it, then
        /// refills the material list; the material change that follows reloads recommendations.
        /// </summary>
        private void comboBoxTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.ToolFileIndex = ComboBoxTool.SelectedIndex;
            Settings.ToolFile = Settings.ToolFileArray[ComboBoxTool.SelectedIndex];
            Material.LoadMaterials();
            SetMaterialSelection();
        }
        /// <summary>
        /// A material change replaces SFM, Chip, TEA and the helix percentages with the material's
        /// recommended values and recalculates everything. It then clears the recommendation text
        /// apart from any diameter warning.
        /// </summary>
        private void comboBoxMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            Material.MaterialIndex = ComboBoxMaterial.SelectedIndex;
            LoadRecos();
            ShowReco("", "");
        }

        /// <summary>
        /// Coolant only changes which helix hole diameter ratio LoadRecos picks, but the full
        /// reload also resets the other recommended inputs.
        /// </summary>
        private void comboBoxCoolant_SelectedIndexChanged(object sender, EventArgs e)
        {
            Material.CoolantIndex = ComboBoxCoolant.SelectedIndex;
            LoadRecos();
            ShowReco("", "");
        }

        #endregion TextChangeVariables

        #region HelperFunctions
        /// <summary>
        /// Low, mid and high surface speed for the current material, stored in feet per minute and
        /// converted to metres per minute in metric mode. lmh is a struct, so scaling the local
        /// copy leaves the material data untouched.
        /// </summary>
        string GetSFMReco()
        {
            lmh l = Material.GetReco().SFM;  // low mid high

            if (Settings.Metric)
            {
                l.low *= SFMtoSMM;
                l.mid *= SFMtoSMM;
                l.high *= SFMtoSMM;
            }

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0}\r\n" + rm.GetString("IDS_MID") + " {1:0}\r\n" + rm.GetString("IDS_HIGH") + " {2:0}", l.low, l.mid, l.high);
        }

        /// <summary>
        /// Converts a surface speed in feet per minute to spindle RPM for the current diameter in
        /// its displayed units. Inch: sfm / (Diam × π / 12). Metric: (sfm × 0.3048) / (Diam mm × π
        /// / 1000). Both give the same RPM, e.g. 523.6 SFM on 0.5 in or on 12.7 mm gives about
        /// 4000.
        /// </summary>
        double GetRPMfromSFM(double sfm)
        {
            if (Settings.Metric)
            {
                return sfm * SFMtoSMM / (Diam.Value * Math.PI / 1000);
            }
            else
            {
                return sfm / (Diam.Value * Math.PI / 12);
            }
        }

        /// <summary>
        /// RPM range shown for the RPM box, derived from the material's surface speed range, so it
        /// changes with the diameter.
        /// </summary>
        string GetRPMReco()
        {
            lmh l = Material.GetReco().SFM;  // low mid high
            lmh rpmlmh;  // low mid high
            rpmlmh.low = GetRPMfromSFM(l.low);
            rpmlmh.mid = GetRPMfromSFM(l.mid);
            rpmlmh.high = GetRPMfromSFM(l.high);

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0}\r\n" + rm.GetString("IDS_MID") + " {1:0}\r\n" + rm.GetString("IDS_HIGH") + " {2:0}", rpmlmh.low, rpmlmh.mid, rpmlmh.high);
        }

        /// <summary>
        /// Chip thickness range in inches per tooth, or millimetres in metric mode, shown to four
        /// decimals.
        /// </summary>
        string GetChipReco()
        {
            lmh l = Material.GetReco().Chip;  // low mid high

            if (Settings.Metric)
            {
                // Inches per tooth is the base unit used by Material.
                // 25.4 mm/inch
                l.low *= ItoMM;
                l.mid *= ItoMM;
                l.high *= ItoMM;
            }

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0.0000}\r\n" + rm.GetString("IDS_MID") + " {1:0.0000}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.0000}", l.low, l.mid, l.high);
        }

        /// <summary>
        /// Feed rate for a given chip thickness: chip × RPM × Flutes / sin(TEA). The engagement
        /// angle is capped at 90°, where the sine reaches 1. For example, 0.00132 in at 4000 RPM, 5
        /// flutes and 41.4° gives about 39.9 in/min. The result is in the chip's length unit per
        /// minute.
        /// </summary>
        double GetIPMfromChip(double chip)
        {
            double teaValue = TEA.Value;
            if (teaValue > 90)
                teaValue = 90;

            return chip * RPM.Value * Flutes.Value / Math.Sin(teaValue * Math.PI / 180);
        }
        /// <summary>
        /// Feed rate range from the material's chip range, using the current RPM, flute count and
        /// engagement angle.
        /// </summary>
        string GetIPMReco()
        {
            lmh l = Material.GetReco().Chip;  // low mid high
            if (Settings.Metric)
            {
                // Inches per tooth is the base unit used by Material.
                // 25.4 mm/inch
                l.low *= ItoMM;
                l.mid *= ItoMM;
                l.high *= ItoMM;
            }

            lmh ipmlmh;  // low mid high

            ipmlmh.low = GetIPMfromChip(l.low);
            ipmlmh.mid = GetIPMfromChip(l.mid);
            ipmlmh.high = GetIPMfromChip(l.high);
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0.00}\r\n" + rm.GetString("IDS_MID") + " {1:0.00}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.00}", ipmlmh.low, ipmlmh.mid, ipmlmh.high);
        }

        /// <summary>
        /// Feed per flute range. Dividing the feed by RPM and flutes leaves chip / sin(TEA), e.g.
        /// about 0.0020 in for 0.00132 in at 41.4°.
        /// </summary>
        string GetIPFReco()
        {
            lmh l = Material.GetReco().Chip;  // low mid high
            if (Settings.Metric)
            {
                // Inches per tooth is the base unit used by Material.
                // 25.4 mm/inch
                l.low *= ItoMM;
                l.mid *= ItoMM;
                l.high *= ItoMM;
            }

            lmh ipflmh;  // low mid high

            ipflmh.low = GetIPMfromChip(l.low) / RPM.Value / Flutes.Value;
            ipflmh.mid = GetIPMfromChip(l.mid) / RPM.Value / Flutes.Value;
            ipflmh.high = GetIPMfromChip(l.high) / RPM.Value / Flutes.Value;

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            return string.Format(rm.GetString("IDS_LOW") + " {0:0.0000}\r\n" + rm.GetString("IDS_MID") + " {1:0.0000}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.0000}", ipflmh.low, ipflmh.mid, ipflmh.high);
        }


        /// <summary>
        /// Engagement angle range in degrees, which needs no unit conversion.
        /// </summary>
        string GetTEAReco()
        {

            lmh l = Material.GetReco().TEA;  // low mid high

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0.0}\r\n" + rm.GetString("IDS_MID") + " {1:0.0}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.0}", l.low, l.mid, l.high);
        }

        /// <summary>
        /// Radial step-over that produces a given engagement angle: (1 − cos TEA) × Diam / 2, in
        /// the diameter's displayed units. 41.4° on a 0.5 in tool gives about 0.0625 in.
        /// </summary>
        double GetStepfromTEA(double tea)
        {
            return (1.0 - Math.Cos(tea * Math.PI / 180.0)) * Diam.Value / 2.0;
        }

        string GetStepReco()
        {
            lmh l = Material.GetReco().TEA;  // low mid high

            lmh steplmh;  // low mid high

            steplmh.low = GetStepfromTEA(l.low);
            steplmh.mid = GetStepfromTEA(l.mid);
            steplmh.high = GetStepfromTEA(l.high);

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            return string.Format(rm.GetString("IDS_LOW") + " {0:0.0000}\r\n" + rm.GetString("IDS_MID") + " {1:0.0000}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.0000}", steplmh.low, steplmh.mid, steplmh.high);
        }

        /// <summary>
        /// Step-over as a percentage of diameter. The diameter cancels out, so 41.4° gives about
        /// 12.5% for any tool size.
        /// </summary>
        string GetStepPerReco()
        {
            lmh l = Material.GetReco().TEA;  // low mid high

            lmh stepperlmh;  // low mid high

            stepperlmh.low = GetStepfromTEA(l.low) / Diam.Value * 100.0;
            stepperlmh.mid = GetStepfromTEA(l.mid) / Diam.Value * 100.0;
            stepperlmh.high = GetStepfromTEA(l.high) / Diam.Value * 100.0;

            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            return string.Format(rm.GetString("IDS_LOW") + " {0:0.00}\r\n" + rm.GetString("IDS_MID") + " {1:0.00}\r\n" + rm.GetString("IDS_HIGH") + " {2:0.00}", stepperlmh.low, stepperlmh.mid, stepperlmh.high);
        }

        /// <summary>
        /// The ramp angle text comes straight from Material for the current selection.
        /// </summary>
        string GetHRampAngleReco()
        {
            return Material.GetHRampAngleRecoS(Material.Curr());
        }

        /// <summary>
        /// Shows both coolant options side by side as percentages of tool diameter; Material
        /// returns them as ratios, so 1.8 displays as 180.0%.
        /// </summary>
        string GetHDiamPerReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double tool = Material.GetHDiamPerThruRecoD(m);
            double flood = Material.GetHDiamPerFloodRecoD(m);
            return string.Format("{0:0.0}% " + 
                rm.GetString("IDS_CoolantThroughTool") + "\r\n{1:0.0}% " + 
                rm.GetString("IDS_CoolantFlood"), tool * 100, 
                flood * 100);
        }

        /// <summary>
        /// The same two ratios applied to the current diameter in its displayed units, e.g. 1.8 ×
        /// 0.5 in gives 0.900.
        /// </summary>
        string GetHDiamReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double tool = Material.GetHDiamPerThruRecoD(m);
            double flood = Material.GetHDiamPerFloodRecoD(m);
            return string.Format("{0:0.000#} " + rm.GetString("IDS_CoolantThroughTool") + "\r\n{1:0.000#} " + rm.GetString("IDS_CoolantFlood"), tool * Diam.Value, flood * Diam.Value);
        }

        /// <summary>
        /// Recommended helix spindle speed as a percentage of the main RPM.
        /// </summary>
        string GetHRPMPerReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double rpm = Material.GetHRPMPerRecoD(m);
            return string.Format("{0:0.0}%", rpm * 100.0);
        }

        /// <summary>
        /// Recommended helix RPM: the ratio times the current RPM, e.g. 0.8 × 4000 gives 3200.
        /// </summary>
        string GetHRPMReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double rpm = Material.GetHRPMPerRecoD(m);
            return string.Format("{0:0}", rpm * RPM.Value);

        }

        /// <summary>
        /// Recommended helix feed as a percentage of the main feed rate.
        /// </summary>
        string GetHIPMPerReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double ipm = Material.GetHIPMPerRecoD(m);
            return string.Format("{0:0.0}%", ipm * 100.0);

        }

        /// <summary>
        /// Recommended helix feed: the ratio times the current feed rate in its displayed units,
        /// e.g. 0.6 × 39.9 in/min gives about 23.9.
        /// </summary>
        string GetHIPMReco()
        {
            Material m = Material.Curr();
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());
            double ipm = Material.GetHIPMPerRecoD(m);
            return string.Format("{0:0.0#}", ipm * IPM.Value);

        }
        #endregion HelperFunctions

        #region Parameter Calculations

        /// <summary>
        /// Surface speed from RPM and diameter in inches: RPM × Diam × π / 12, e.g. 4000 RPM on 0.5
        /// in gives about 523.6 ft/min. Each Calc method holds a Nested level, so the box it writes
        /// does not start another recalculation.
        /// </summary>
        void CalcSFM()
        {
            Nested.On();
            SFM.ValueInch = RPM.ValueInch * (Diam.ValueInch * Math.PI / 12.0);
            Nested.Off();
        }

        /// <summary>
        /// Inverse of CalcSFM. A result outside 1–200000 is dropped by ValueSet, and RPM keeps its
        /// old value.
        /// </summary>
        void CalcRPM()
        {
            Nested.On();
            RPM.ValueInch = SFM.ValueInch / (Diam.ValueInch * Math.PI / 12.0);
            Nested.Off();
        }

        // Chip = sin(tea * PI / 180).IPM.ValueInch / RPM / Flutes;
        void CalcChip()
        {
            // Inverse of CalcIPM, with the same 90° cap on the engagement angle. RPM and Flutes
            // are read through Value because their factor is 1 in both units.
            Nested.On();
            double teaValue = TEA.Value;
            if (teaValue > 90)
                teaValue = 90;

            Chip.ValueInch =
                Math.Sin(teaValue * Math.PI / 180) * IPM.ValueInch / RPM.Value / Flutes.Value;
            Nested.Off();
        }

        // IPM.ValueInch = RPM * Flutes * Chip / sin(tea * PI / 180);
        void CalcIPM()
        {
            // TEA above 90° is treated as 90°, where the sine is 1, so 120° gives the same feed as
            // 90°.
            Nested.On();
            double teaValue = TEA.Value;
            if (teaValue > 90)
                teaValue = 90;

            IPM.ValueInch =
                Chip.ValueInch * RPM.Value * Flutes.Value / Math.Sin(teaValue * Math.PI / 180);


            Nested.Off();
        }

        // IPF = IPM / RPM / Flutes;
        void CalcIPF()
        {
            // Feed per flute, e.g. 39.9 in/min / 4000 / 5 is about 0.0020 in.
            Nested.On();
            IPF.ValueInch = IPM.ValueInch / RPM.Value / Flutes.Value;
            Nested.Off();
        }

        // IPM = IPF * RPM * Flutes;
        void CalcIPMFromIPF()
        {
            // Runs first in the IPF row of Recalc, so the feed rate reflects the new feed per
            // flute before Chip is recomputed from it.
            Nested.On();
            IPM.ValueInch = IPF.ValueInch * RPM.Value * Flutes.Value;
            Nested.Off();
        }

        // TEA = Math.Acos(1 - Step / (Diam / 2)) * 180 / Math.PI;
        void CalcTEA()
        {
            // Engagement angle from step-over: 0.0625 in on a 0.5 in tool gives acos(0.75) ≈
            // 41.4°. A step larger than the diameter puts the acos argument below −1, which gives
            // NaN; ValueSet discards it.
            Nested.On();
            TEA.Value = Math.Acos(1 - Step.ValueInch / (Diam.ValueInch / 2)) * 180 / Math.PI;
            Nested.Off();
        }

        // Step = (1 - Math.Cos(tea * Math.PI / 180)) * Diam / 2;
        void CalcStep()
        {
            // Inverse of CalcTEA in inches; TEA is read through Value since degrees have factor 1.
            Nested.On();
            Step.ValueInch = (1 - Math.Cos(TEA.Value * Math.PI / 180)) * Diam.ValueInch / 2;
            Nested.Off();
        }

        void CalcStepPer()
        {
            // Step as a percentage of diameter, e.g. 0.0625 / 0.5 × 100 = 12.5.
            Nested.On();
            StepPer.ValueInch = Step.ValueInch / Diam.ValueInch * 100;
            Nested.Off();
        }

        void CalcStepFromStepPer()
        {
            // Step from the percentage. Runs first in the StepPer row, so TEA and the rest are
            // derived from the new step.
            Nested.On();
            Step.ValueInch = StepPer.ValueInch * Diam.ValueInch / 100;
            Nested.Off();
        }

        void CalcMRR()
        {
            // Removal rate in cubic inches per minute: Step × IPM × Depth, e.g. 0.0625 × 39.9 ×
            // 1.0 ≈ 2.49.
            Nested.On();
            MRR.ValueInch = Step.ValueInch * IPM.ValueInch * Depth.ValueInch;
            Nested.Off();
        }

        void CalcHP()
        {
            // Power from the removal rate times the material's horsepower-per-MRR factor. KW is
            // written here as well, which is why CalcParameter has nothing to do for KW.
            Nested.On();
            HP.ValueInch = MRR.ValueInch * Material.Curr().HP_MRR;
            KW.ValueInch = HP.ValueInch * HPtoKW;
            Nested.Off();
        }

        void CalcHRampAng()
        {
            // Takes the material's recommended ramp angle, so a typed ramp angle is replaced
            // whenever a Recalc row lists HRampAng or RecalcAll runs.
            Nested.On();
            HRampAng.ValueInch = Material.GetHRampAngleRecoD(Material.Curr());
            Nested.Off();
        }

        void CalcHDiam()
        {
            // Helix hole diameter from the tool diameter and percentage: 0.5 in × 180 / 100 = 0.9
            // in.
            Nested.On();
            HDiam.ValueInch = Diam.ValueInch * HDiamPer.Value / 100.0;
            Nested.Off();
        }

        void CalcHDiamPer()
        {
            // Back-computes the percentage when the helix diameter is typed; the ratio has no
            // units.
            Nested.On();
            HDiamPer.Value = (HDiam.ValueInch / Diam.ValueInch) * 100.0;
            Nested.Off();
        }

        void CalcHRPM()
        {
            // Helix spindle speed, e.g. 4000 RPM × 80 / 100 = 3200.
            Nested.On();
            HRPM.Value = RPM.Value * HRPMPer.Value / 100.0;
            Nested.Off();
        }

        void CalcHRPMPer()
        {
            // Back-computes the percentage from a typed helix RPM.
            Nested.On();
            HRPMPer.Value = HRPM.Value / RPM.Value * 100.0;
            Nested.Off();
        }

        void CalcHIPM()
        {
            // Helix feed, e.g. 39.9 × 60 / 100 ≈ 23.9 in/min. HIPMPer has factor 1, so its
            // ValueInch is the plain percentage.
            Nested.On();
            HIPM.ValueInch = IPM.ValueInch * HIPMPer.ValueInch / 100.0;
            Nested.Off();
        }

        void CalcHIPMPer()
        {
            // Back-computes the percentage from a typed helix feed.
            Nested.On();
            HIPMPer.Value = HIPM.ValueInch / IPM.ValueInch * 100.0;
            Nested.Off();
        }

        #endregion Parameter Calculations
        #region Menu Helper functions

        /// <summary>
        /// Rebuilds every derived field from the primary inputs (Diam, Flutes, SFM, TEA, Chip,
        /// Depth and the helix percentages), which it never writes. The order matters: RPM before
        /// IPM, Step before StepPer and MRR, IPM before IPF, MRR and HIPM, and MRR before HP.
        /// </summary>
        void RecalcAll()
        {
            Nested.On();

            CalcRPM();

            CalcStep();
            CalcStepPer();
            CalcIPM();

            CalcIPF();
            CalcMRR();
            CalcHP();
            CalcHRampAng();
            CalcHDiam();
            CalcHRPM();
            CalcHIPM();

            Nested.Off();
        }

        /// <summary>
        /// Each chart button opens its configured PDF through Settings; CheckPDFs hides the button
        /// when no file is set.
        /// </summary>
        private void toolStripButtonDrillChart_Click(object sender, EventArgs e)
        {
            Settings.pdfDrill.Show();
        }
        private void toolStripButtonHardness_Click(object sender, EventArgs e)
        {
            Settings.pdfHardness.Show();
        }
        private void toolStripButtonToolChart_Click(object sender, EventArgs e)
        {
            Settings.pdfToolCatalog.Show();
        }

        /// <summary>
        /// Saves the unit choice in Settings, switches every field's display, relabels the fields
        /// and clears the recommendation text.
        /// </summary>
        void SetMetric(bool set)
        {
            Settings.Metric = set;

            SetMetricAll(set);

            SetText();
            ShowReco("", "");
        }

        private void toolStripButtonMetric_Click(object sender, EventArgs e)
        {
            SetMetric(!Settings.Metric);

        }

        /// <summary>
        /// New restores the default inputs, keeping any host-supplied diameter and flutes.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            SetDefaults();
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            fileOpen();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            fileSave();
        }

        /// <summary>
        /// Reads a .tmcal file written by fileSave from its "main" section. The material index is
        /// applied first; when it changes the selection, its handler loads recommended values that
        /// the file then overwrites. The unit flag comes next, so the stored numbers, written in
        /// the units shown at save time, are parsed in the same units. Only primary inputs are
        /// stored; RecalcAll rebuilds the rest.
        /// </summary>
        void fileOpen()
        {
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = rm.GetString("IDS_TMCALC_FILE_OPEN_DLG_TITLE");
            fileDlg.Filter = "TRUEMillCalc Files|*.tmcal";
            fileDlg.RestoreDirectory = true;

            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                filename = fileDlg.FileName;

                try
                {
                    AMS.Profile.Ini TRUEMillCalcFile = new AMS.Profile.Ini(filename);

                    TRUEMillCalcFile.Test(true);

                    SetMaterialIndex(TRUEMillCalcFile.GetValue("main", "MaterialIndex", GetMaterialIndex()));
                    SetMetric(TRUEMillCalcFile.GetValue("main", "InchMetric", Settings.Metric));

                    // An empty or non-numeric entry makes double.Parse throw. The catch reports
                    // it, and fields already assigned keep their new values.
                    Diam.ValueString = TRUEMillCalcFile.GetValue("main", "Diam", "");
                    Flutes.ValueString = TRUEMillCalcFile.GetValue("main", "Flutes", "");
                    SFM.ValueString = TRUEMillCalcFile.GetValue("main", "SFM", "");
                    Chip.ValueString = TRUEMillCalcFile.GetValue("main", "Chip", "");
                    TEA.ValueString = TRUEMillCalcFile.GetValue("main", "TEA", "");
                    Depth.ValueString = TRUEMillCalcFile.GetValue("main", "Depth", "");
                    HRampAng.ValueString = TRUEMillCalcFile.GetValue("main", "HRampAng", "");
                    HDiamPer.ValueString = TRUEMillCalcFile.GetValue("main", "HDiamPer", "");
                    HRPMPer.ValueString = TRUEMillCalcFile.GetValue("main", "HRPMPer", "");
                    HIPMPer.ValueString = TRUEMillCalcFile.GetValue("main", "HIPMPer", "");
                    RecalcAll();
                    ShowReco("", "");
                }
                catch (Exception exception)
                {
                    MessageBox.Show(rm.GetString("IDS_ERROR_READING") + " '" + filename + "': " + exception.ToString());
                }
            }
        }

        /// <summary>
        /// Writes the material index, the unit flag and the primary inputs, in the currently
        /// displayed units, to the "main" section. Derived values such as RPM, IPM and MRR are not
        /// written, since RecalcAll derives them after loading.
        /// </summary>
        void fileSave()
        {
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());

            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Title = rm.GetString("IDS_TMCALC_FILE_SAVE_DLG_TITLE");
            fileDlg.Filter = "TRUEMillCalc Files|*.tmcal";
            fileDlg.RestoreDirectory = true;

            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                filename = fileDlg.FileName;

                try
                {
                    AMS.Profile.Ini TRUEMillCalcFile = new AMS.Profile.Ini(filename);

                    TRUEMillCalcFile.Test(true);

                    TRUEMillCalcFile.SetValue("main", "MaterialIndex", GetMaterialIndex());
                    TRUEMillCalcFile.SetValue("main", "InchMetric", Settings.Metric);

                    TRUEMillCalcFile.SetValue("main", "Diam", Diam.Value);
                    TRUEMillCalcFile.SetValue("main", "Flutes", Flutes.Value);
                    TRUEMillCalcFile.SetValue("main", "SFM", SFM.Value);
                    TRUEMillCalcFile.SetValue("main", "Chip", Chip.Value);
                    TRUEMillCalcFile.SetValue("main", "TEA", TEA.Value);
                    TRUEMillCalcFile.SetValue("main", "Depth", Depth.Value);
                    TRUEMillCalcFile.SetValue("main", "HRampAng", HRampAng.Value);
                    TRUEMillCalcFile.SetValue("main", "HDiamPer", HDiamPer.Value);
                    TRUEMillCalcFile.SetValue("main", "HRPMPer", HRPMPer.Value);
                    TRUEMillCalcFile.SetValue("main", "HIPMPer", HIPMPer.Value);

                
                }
                catch (Exception exception)
                {
                    MessageBox.Show(rm.GetString("IDS_ERROR_WRITING") + " '" + filename + "': " + exception.ToString());
                }
            }
            return;
        }


        /// <summary>
        /// Captures the form as drawn into a bitmap and, after the user confirms the print dialog,
        /// prints it as one page at the top-left of the margins. Printing errors are shown in a
        /// message box.
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            // The window as shown is drawn on the page.
            Bitmap window = new Bitmap(Width, Height);
            DrawToBitmap(window, new Rectangle(0, 0, Width, Height));
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            doc.PrintPage += delegate(object s, System.Drawing.Printing.PrintPageEventArgs pe) { pe.Graphics.DrawImage(window, pe.MarginBounds.Location); };
            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = doc;
            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    doc.Print();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }


        /// <summary>
        /// Clears the recommendation text and repaints the box colours.
        /// </summary>
        void HideReco()
        {
            TextBoxReco.Text = "";
            SetBackgroundColors();
        }

        /// <summary>
        /// Builds the recommendation text. s1 is a title, looked up as a resource key when it
        /// starts with IDS_ and kept as written if the key is missing; s2 is the body. When the
        /// diameter is out of range for the material, diameter advice is appended, after a blank
        /// line if there is other text. The box is yellow when it holds text and the control colour
        /// when empty.
        /// </summary>
        void ShowReco(string s1, string s2)
        {
            ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", System.Reflection.Assembly.GetExecutingAssembly());


            // Show current recommendation
            if (s1 == null) s1 = "";
            if (s2 == null) s2 = "";

            if (s1.StartsWith("IDS_"))
            {
                string r = rm.GetString(s1);
                if (r != null)
                {
                    s1 = r;
                }
            }

            if (s1.Length > 0) s1 += "\r\n";
            if (s2.Length > 0) s2 += "\r\n";
            string s3 = "";

            // This also repaints all boxes, so every recommendation refresh re-applies the
            // highlight colours.
            bool b = SetBackgroundColors();
            if (b == false)
            {
                if (s1.Length > 0 || s2.Length > 0)
                    s3 = "\r\n";
                s3 = s3 +
                    rm.GetString("IDS_DIAM_TOOL_TIP_TITLE") + "\r\n" +
                    Material.GetDiamReco(Material.Curr());
            }

            TextBoxReco.Text = s1 + s2 + s3;
            if (TextBoxReco.Text.Length > 0)
                TextBoxReco.BackColor = Color.Yellow;  // This turns it on if needed.
            else
                TextBoxReco.BackColor = System.Drawing.SystemColors.Control;  // This turns it off.
        }

        /// <summary>
        /// Picks the recommendation for the focused field. The flute box shows the helix ramp angle
        /// advice, since HRampAng is in the Flutes row of Recalc. Fields without advice, combos and
        /// read-only results fall through to an empty recommendation, which still carries any
        /// diameter warning.
        /// </summary>
        void ShowReco()
        {

            switch (tbCurr)
            {
                case tb.None:
                    break;
                case tb.ToolMfg:
                    break;
                case tb.Tool:
                    break;
                case tb.Material:
                    break;
                case tb.Coolant:
                    break;
                case tb.Diam:
                    break;
                case tb.Flutes:
                    ShowReco("IDS_RECO_HELIX_RAMP_ANGLE", GetHRampAngleReco());
                    return;
                case tb.SFM:
                    ShowReco("IDS_SFM_TOOL_TIP_TITLE", GetSFMReco());
                    return;
                case tb.RPM:
                    ShowReco("IDS_RPM_TOOL_TIP_TITLE", GetRPMReco());
                    return;
                case tb.TEA:
                    ShowReco("IDS_TEA_TOOL_TIP_TITLE", GetTEAReco());
                    return;
                case tb.Step:
                    ShowReco("IDS_STEP_TOOL_TIP_TITLE", GetStepReco());
                    return;
                case tb.StepPer:
                    ShowReco("IDS_STEPPER_TOOL_TIP_TITLE", GetStepPerReco());
                    return;
                case tb.StepFromStepPer:
                    break;
                case tb.Chip:
                    ShowReco("IDS_CHIP_TOOL_TIP_TITLE", GetChipReco());
                    return;
                case tb.IPM:
                    ShowReco("IDS_FEED_TOOL_TIP_TITLE", GetIPMReco());
                    return;
                case tb.IPF:
                    ShowReco("IDS_FEEDPERFLUTE_TOOL_TIP_TITLE", GetIPFReco());
                    return;
                case tb.IPMFromIPF:
                    break;
                case tb.Depth:
                    ShowReco("", "");
                    return;
                case tb.MRR:
                    break;
                case tb.HP:
                    break;
                case tb.KW:
                    break;
                case tb.HRampAng:
                    ShowReco("IDS_RECO_HELIX_RAMP_ANGLE", GetHRampAngleReco());
                    return;
                case tb.HDiamPer:
                    ShowReco("IDS_RECO_HELIX_HOLE_DIAM_PER", GetHDiamPerReco());
                    return;
                case tb.HDiam:
                    ShowReco("IDS_RECO_HELIX_HOLE_DIAM", GetHDiamReco());
                    return;
                case tb.HRPMPer:
                    ShowReco("IDS_RECO_HELIX_SPIN_PER", GetHRPMPerReco());
                    return;
                case tb.HRPM:
                    ShowReco("IDS_RECO_HELIX_SPIN", GetHRPMReco());
                    return;
                case tb.HIPMPer:
                    ShowReco("IDS_RECO_HELIX_FEED_PER", GetHIPMPerReco());
                    return;
                case tb.HIPM:
                    ShowReco("IDS_RECO_HELIX_FEED", GetHIPMReco());
                    return;
            }

            ShowReco("", "");

        }
        #endregion Menu Helper functions


        
        /// <summary>
        /// Keeps the setting, the window's TopMost state and the pin button's checked state in
        /// step.
        /// </summary>
        void SetKeepOnTop(bool set)
        {
            Settings.KeepOnTop = set;
            this.TopMost = Settings.KeepOnTop;
            toolStripButtonPin.Checked = Settings.KeepOnTop;
        }

        private void toolStripButtonPin_Click(object sender, EventArgs e)
        {
            SetKeepOnTop(!Settings.KeepOnTop);
        }

        /// <summary>
        /// Shows or hides the document tabs. The side label's arrows point inward when expanded and
        /// outward when collapsed.
        /// </summary>
        void SetExpand(bool set)
        {
            Settings.Expand = set;

            this.tabControl1.Visible = Settings.Expand;
            if (Settings.Expand)
            {
                labelExpand.Text = "<<\n\n\n\n\n\n\n\n<<\n\n\n\n\n\n\n\n<<";
            }
            else
            {
                labelExpand.Text = ">>\n\n\n\n\n\n\n\n>>\n\n\n\n\n\n\n\n>>";
            }
        }

        private void labelExpand_Click(object sender, EventArgs e)
        {
            SetExpand(!Settings.Expand);
        }

        /// <summary>
        /// Wired to the Move event; records the window position in the static LocationLast.
        /// </summary>
        private void TMCalc_LocationChanged(object sender, EventArgs e)
        {
            LocationLast = this.Location;
        }
        /// <summary>
        /// Opens a link clicked in a help document with the system's default handler for it.
        /// </summary>
        private void richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        /// <summary>
        /// Copies the material's mid recommendations into SFM, Chip and TEA in inches. It picks the
        /// helix diameter ratio for the coolant (index 0 through-tool, otherwise flood), turns the
        /// helix ratios into percentages (0.8 becomes 80) and recalculates everything. A value
        /// outside a field's range is dropped by ValueSet, so the previous value stays.
        /// </summary>
        private void LoadRecos()
        {
            Material m = Material.Curr();
            Reco recom = Material.GetReco(m);
            SFM.ValueInch = recom.SFM.mid;
            Chip.ValueInch = recom.Chip.mid;
            TEA.ValueInch = recom.TEA.mid;

            if (Material.CoolantIndex == 0)
                HDiamPer.ValueInch = Material.GetHDiamPerThruRecoD(m) * 100.0;
            else
                HDiamPer.ValueInch = Material.GetHDiamPerFloodRecoD(m) * 100.0;
            HRPMPer.ValueInch = Material.GetHRPMPerRecoD(m) * 100.0;
            HIPMPer.ValueInch = Material.GetHIPMPerRecoD(m) * 100.0;

            RecalcAll();
        }

        /// <summary>
        /// Clicking the logo opens a fixed web address with the default browser.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.toolvendor.example");
        }

        /// <summary>
        /// Settings are written on every close, including after Apply or Cancel.
        /// </summary>
        private void TMCalc_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.SaveSettings();
        }


        /// <summary>
        /// Result the host reads through GetUserFinalAction.
        /// </summary>
        private eTMCalcIOUserAction m_eUserAction;

        #region ITMCalcIO Members

        /// <summary>
        /// Lets a host show the Apply/Cancel strip. Without it, the form can only be closed
        /// normally, and the result stays Undefine.
        /// </summary>
        public void AllowUserConfirmation(bool bAllow)
        {
                 this.toolStripConfirm.Visible = bAllow;
        }

        /// <summary>
        /// Has effect only when called before the form loads, since TMCalc_Load is where it is
        /// read.
        /// </summary>
        public void UseCurrentDirectory(bool bUseCurDir)
        {
            this.m_bUseCurrentDirectory = bUseCurDir;
        }

		/// <summary>
		/// Set once any host input arrives; SetDefaults then uses the stored strings in place of
		/// the built-in diameter and flutes.
		/// </summary>
		private bool m_bInputFromCaller = false;
		private string m_sMaterial, m_sDiameter, m_sFlutes;
		private bool m_bUseCurrentDirectory;
        /// <summary>
        /// Records host-supplied inputs for SetDefaults, so call it before the form loads or before
        /// New. Material values are accepted but not stored, and other parameters are ignored.
        /// </summary>
        public void InputValue(eTMCalcInParameter eInParam, string sValue)
        {
            switch (eInParam)
            {
                case eTMCalcInParameter.Diameter:
                    m_sDiameter = sValue;
					m_bInputFromCaller = true;
                    break;

                case eTMCalcInParameter.Material:
                    break;

                case eTMCalcInParameter.Flutes:
                    m_sFlutes = sValue;
                    m_bInputFromCaller = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the text of the matching box as displayed, so the number is in the current units
        /// and format. Unlisted parameters give null.
        /// </summary>
        public string OutputValue(eTMCalcOutParameter eOutParam)
        {
            string sValue = null;

            switch (eOutParam)
            {
                case eTMCalcOutParameter.SpindleSFM:
                    sValue = this.TextBoxSFM.Text;
                    break;

                case eTMCalcOutParameter.SpindleRPM:
                    sValue = this.TextBoxRPM.Text;
                    break;

                case eTMCalcOutParameter.ToolEngagementAngle:
                    sValue = this.TextBoxTEA.Text;
                    break;

                case eTMCalcOutParameter.Stepover:
                    sValue = this.TextBoxStep.Text;
                    break;

                case eTMCalcOutParameter.ChipThickness:
                    sValue = this.TextBoxChip.Text;
                    break;

                case eTMCalcOutParameter.FeedRate:
                    sValue = this.TextBoxIPM.Text;
                    break;

                case eTMCalcOutParameter.Depth:
                    sValue = this.TextBoxDepth.Text;
                    break;

                default:
                    break;

            }

            return sValue;
        }

        /// <summary>
        /// Undefine until the Apply or Cancel button has been pressed.
        /// </summary>
        public eTMCalcIOUserAction GetUserFinalAction()
        {
            return this.m_eUserAction;
        }

        #endregion

        /// <summary>
        /// Apply records the result before hiding and closing the form, so GetUserFinalAction
        /// reports Apply once the window has gone.
        /// </summary>
        private void toolStripButtonApply_Click(object sender, EventArgs e)
        {
            m_eUserAction = eTMCalcIOUserAction.Apply;
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Cancel records its result the same way before closing, so the host can tell it apart
        /// from Apply.
        /// </summary>
        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            m_eUserAction = eTMCalcIOUserAction.Cancel;
            this.Hide();
            this.Close();
        }

    }
}
