/*
 * Backs a tabbed dialog that edits machining parameters held in parameter objects (m_scMachParams,
 * m_scToolParams and others) and shown in WinForms controls. Numeric boxes are filtered key by key
 * with IsNonNumericKey_Double or IsNonNumericKey_Int. They are read back with GetDoubleFromTextBox
 * or GetIntFromTextBox, and may hold arithmetic that EvalAsDouble or EvalAsInt works out through a
 * small recursive parser sharing m_evalText and m_evalPos. The template buttons hand files to
 * m_TemplateWrapper and, on a zero result, reload the tabs and rebuild the title.
 * InitializeTabTool may run the tool and material pickers, then fills the tool tab through
 * UpdateToolInfo and FillComboItems from the string table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using New5Axis;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
        private int m_iopt;

        private Color SAME_GREY;

        private Color DARK_GREY;

        private Color DARKER_GREY;

        private Color V6COLOR_TAB_TEXT;

        private Color V6COLOR_TAB_TEXT2;

        private Color V6COLOR_TAB_NONACTIVE_BLUE;

        private Color V6COLOR_TAB_NONACTIVE_BLUE2;

        private Color V6COLOR_TAB_NONACTIVE_ORANGE;

        private Color WHITE2;

        private Color BLACK2;

        private int m_V6clr_RaisedActiveTab;

        private int m_V6clr_2d3dLook;

        private Color m_V6clr_TextActive;

        private Color m_V6clr_TextNonActive;

        private Color m_V6clr_TabActive;

        private Color m_V6clr_TabNonActive;

        private Color m_V6clr_TabPage;

        private int m_V6clr_TabPage_Colored_yes;

        private int m_V6clr_DarkEditBox_yes;

        private unsafe void* m_pPacketDB;

        private int m_nDecimals;

        /// <summary>
        /// When set, InitializeTabTool opens the tool picker in create mode, and the material
        /// picker too when the parameter set is not yet saved, before the tool tab shows its
        /// values.
        /// </summary>
        private bool m_SelectToolMaterial;

        private bool m_UpdateOnly;

        private bool m_InitializingDialog;

        /// <summary>
        /// Picks the operation name in the title built by CalcMachParamsDlgTitle; a type neither of
        /// its switches lists gives no name.
        /// </summary>
        private OperationType m_OperationType;

        /// <summary>
        /// Holds the current template and its file name; the open, save and save-as buttons and the
        /// title read it, and ReleaseTemplateWrapper disposes it.
        /// </summary>
        private TemplateWrapper m_TemplateWrapper;

        /// <summary>
        /// Static, so every instance of the dialog shares one format; GetDoubleFormatString hands
        /// it to each ToString here that shows a double.
        /// </summary>
        private static string m_formatDblStr;

        /// <summary>
        /// GetDoubleFromTextBox reads a box holding only this sign, only m_decimalSeparator or only
        /// m_negativeDecimal as 0, so a half-typed number reads without an exception.
        /// </summary>
        private string m_negativeSign;

        private string m_decimalSeparator;

        private string m_negativeDecimal;

        /// <summary>
        /// EvalExpr strips this separator from the text before parsing, so it never reaches
        /// EvalFactor.
        /// </summary>
        private string m_numberGroupSeparator;

        private string m_lblBtnCuttingAreaSelect;

        private string m_lblBtnCuttingAreaMargins;

        private string m_lblBtnCuttingAreaSetPoints;

        private string m_LeadInOutTitleDefaults;

        private string m_LeadInOutTitleSmallGaps;

        private string m_LeadInOutTitleLargeGaps;

        private string m_LeadInOutTitleSmallLinks;

        private string m_LeadInOutTitleLargeLinks;

        private string m_LeadInOutTitleSmallPasses;

        private string m_LeadInOutTitleLargePasses;

        private string m_LeadInOutTitleLeadIn;

        private string m_LeadInOutTitleLeadOut;

        private string m_lblCustom;

        /// <summary>
        /// Set from the string table each time CalcMachParamsDlgTitle runs.
        /// </summary>
        private string m_strCollisionPointsLayerName;

        /// <summary>
        /// Supplies the operation mode, the saved flag and whether the machine is mill-turn; these
        /// decide the title and how the tool tab is set up.
        /// </summary>
        private MachParams m_scMachParams;

        /// <summary>
        /// Source of the values on the tool tab; UpdateToolInfo and InitializeControlsSPF copy its
        /// fields into the controls.
        /// </summary>
        private ToolParams m_scToolParams;

        private CuttingParams m_scCuttingParams;

        private LinkParams m_scLinkParams;

        private CollisionParams m_scCollisionParams;

        private VectorParams m_scVectorParams;

        private RapidAreaParams m_scRapidAreaParams;

        private StartPointParams m_scStartPointParams;

        private UtilityParams m_scUtilityParams;

        private ToolAxisDirectionLimitsParams m_scToolAxisDirectionLimitsParams;

        private RoughingParams m_scRoughingParams;

        private RoughingParamsSortingOptions m_scRoughingParamsSortingOptions;

        private RoughingParamsTransformRotate m_scRoughingParamsTransformRotate;

        private RoughingParamsAreaRoughing m_scRoughingParamsAreaRoughing;

        private RoughingParamsDepthCuts m_scRoughingParamsDepthCuts;

        private RoughingParamsMorphPocket m_scRoughingParamsMorphPocket;

        private RoughingParamsPlunge m_scRoughingParamsPlunge;

        private RoughingParamsMultiPasses m_scRoughingParamsMultiPasses;

        private RoughingParamsStockDefinition m_scRoughingParamsStockDefinition;

        private int m_CollisionPointsLayer;

        private int m_SideTiltSelectedIndex;

        private int m_SideTiltAproximationSelectedIndex2;

        private int m_SideTiltAproximationSelectedIndex4;

        /// <summary>
        /// String table for combo items and button texts; FillComboItems and UpdateToolInfo look
        /// their keys up here.
        /// </summary>
        private ResourceManager m_ResourceManager;

        /// <summary>
        /// Scratch buffer that FillComboItems resizes and refills on each call.
        /// </summary>
        private object[] m_TmpArray;

        private Assembly m_Assembly45AxisBitmaps;
        private IContainer components;
        private ImageList m_ImageListTransparency;
        private TabControl m_tabControlMain;
        /// <summary>
        /// The single picture box the DisplayBitmap overloads draw into; tab clicks move it to the
        /// visible page.
        /// </summary>
        private PictureBox m_picDisplay;
        private TabPage m_tabCutControlParams;
        private TabPage m_tabVectorControlParams;
        private TabPage m_tabLinkParams;
        private TabPage m_tabCollisionControlParams;
        private TabPage m_tabRoughingParams;
        private TabPage m_tabOptions;
        private Button m_btnOk;
        private Button m_btnCancel;
        private Button m_btnHelp;
        private Button m_btnOpen;
        private Button m_btnSave;
        private Button m_btnSaveAs;
        private Button m_btnSelectTool;
        private Label m_lblSelectedTool;
        private Button m_btnSelectMaterial;
        private Label m_lblSelectedMaterial;
        private Label m_lblProgramToTool;
        private RadioButton m_rbProgramToToolTip;
        private RadioButton m_rbProgramToToolCenter;
        private TextBox m_txtToolNumber;
        private TextBox m_txtLengthOffset;
        private TextBox m_txtDiameterOffset;
        private TextBox m_txtWorkOffset;
        private ComboBox m_cbSpindle;
        private ComboBox m_cbTurret;
        private TextBox m_txtGaugeLengthZ;
        private TextBox m_txtGaugeLengthX;
        private ComboBox m_cbCoolant;
        private TextBox m_txtToolDiameter;
        private TextBox m_txtCornerRadius;
        private TextBox m_txtNumberOfFlutes;
        private ComboBox m_cbToolMaterial;
        private Label m_lblSurfaceSpeedVal;
        private Label m_lblChipLoadPerFlute;
        private Button m_btnCalcSpeed;
        private CheckBox m_chkCalcSpeedAuto;
        private GroupBox m_gbSeparator1;
        private TextBox m_txtSpindleSpeed;
        private ComboBox m_cbSpindleDirection;
        private TextBox m_txtFeedRate;
        private ComboBox m_cbFeedRate;
        private TextBox m_txtPlungeRate;
        private TextBox m_txtHighFeedRate;
        private TextBox m_txtSurfaceSpeed;
        private TextBox m_txtFeedChipLoad;
        private TextBox m_txtPlungeChipLoad;
        private GroupBox m_gbSeparator2;
        private Label m_lblProgramNumber;
        private TextBox m_txtProgramNumber;
        private Button m_btnInsertPostProcessorCommand;
        private Label m_lblComments;
        private Button m_btnComments;
        private Label m_lblRapidClearance;
        private TextBox m_txtRapidClearance;
        private Button m_btnRapidDistance;
        private Label m_lblRapidArea;
        private Button m_btnSelectRapidArea;
        private Label m_lblRapidDistance;
        private TextBox m_txtRapidDistance;
        private Label m_lblPlungeClearance;
        private TextBox m_txtPlungeClearance;
        private Label m_lblAirMoveSafetyClearance;
        private TextBox m_txtAirMoveSafetyClearance;
        private Label m_lblCuttingMode;
        private ComboBox m_cbCuttingMode;
        private Label m_lblRetraceType;
        private ComboBox m_cbRetraceType;
        private CheckBox m_chkSpiralFlag;
        private Label m_lblDirection;
        private ComboBox m_cbCutDirection;
        private CheckBox m_chkEnforceCuttingDirection;
        private Label m_lblAngle;
        private TextBox m_txtPlanarAngle;
        private Label m_lblStartEnd;
        private ComboBox m_cbCutOrder;
        private Label m_lblStepType;
        private ComboBox m_cbStepType;
        private Label m_lblIncrement;
        private TextBox m_txtIncrement;
        private NumericUpDown m_numNumberOfCuts;
        private CheckBox m_chkReverseToolPath;
        private Label m_lblCuttingArea;
        private ComboBox m_cbCuttingArea;
        private Label m_lblAxialShift;
        private TextBox m_txtAxialShift;
        private Button m_btnCuttingAreaSelect;
        private Label m_lblDriveSurfacesStockToLeave;
        private TextBox m_txtDriveSurfacesStockToLeave;
        private CheckBox m_chkUseBoundary;
        private Label m_lblSurfaceTolerance;
        private TextBox m_txtSurfaceTolerance;
        private CheckBox m_chkStartPoint;
        private Button m_btnStartPoint;
        private Label m_lblSurfaceEdgeMergeDistance;
        private TextBox m_txtSurfaceEdgeMergeDistance;
        private Label m_RunTool;
        private ComboBox m_cbToolContact;
        private GroupBox m_gbRunToolShift;
        private TextBox m_txtShiftSide;
        private TextBox m_txtShiftFront;
        private GroupBox m_gbToolAxis;
        private Button m_btnLimits;
        private CheckBox m_chkToolAxisMeetTiltFlag;
        private CheckBox m_chkReverseToolFlag;
        private CheckBox m_chkTiltPoleLimitFlag;
        private TextBox m_txtTiltLinesMaxSnapDistance;
        private TextBox m_txtLagAngle;
        private TextBox m_txtSideTiltAngle;
        private Label m_lblSideTiltAngle;
        private Label m_lblTiltLinesMaxSnapDistance;
        private TextBox m_txtTiltAngle;
        private Label m_lblTiltAngle;
        private TextBox m_txtGlobalSideAngle;
        private Label m_lblGlobalSideAngle;
        private TextBox m_txtGlobalLeadAngle;
        private Label m_lblGlobalLeadAngle;
        private TextBox m_txtPctToolRadius;
        private Label m_lblPctToolRadius;
        private TextBox m_txtDampingDistance;
        private Label m_lblTiltAngleFixed;
        private ComboBox m_cbTiltStrategy;
        private ComboBox m_cbExtAxis;
        private ComboBox m_cbSideTilt;
        private Label m_lblSideTilt;
        private ComboBox m_cbCurveTilt;
        private Label m_lblCurveTilt;
        private ComboBox m_cbTiltThroughLines;
        private Label m_lblTiltThroughLines;
        private ComboBox m_cbSideTiltAproximation;
        private Label m_lblSideTiltAproximation;
        private Label m_lblRotationAngle;
        private Label m_lblImpellerRotationAxis;
        private Button m_btnToolAxisAdvanced;
        private Button m_btnAdditionalLeadAngle;
        private Button m_btnAxisLine;
        private Label m_lblLagAngle;
        private Button m_btnSideTiltDirection;
        private Label m_lblDampingDistance;
        private GroupBox m_gbGaps;
        private GroupBox m_gbSlices;
        private Button m_btnLeadsFirstEntry;
        private Button m_btnLeadsLastExit;
        private Button m_btnLeadsSmallGaps;
        private Button m_btnLeadsLargeGaps;
        private Button m_btnLeadsSmallSlices;
        private Button m_btnLeadsLargeSlices;
        private ComboBox m_cbSmallGaps;
        private ComboBox m_cbLargeGaps;
        private ComboBox m_cbSmallSlices;
        private ComboBox m_cbLargeSlices;
        private ComboBox m_cbSmallGapsUse;
        private ComboBox m_cbLargeGapsUse;
        private ComboBox m_cbGapSizeSmallGapsType;
        private ComboBox m_cbSmallSlicesUse;
        private ComboBox m_cbLargeSlicesUse;
        private ComboBox m_cbMoveSizeSmallSlicesType;
        private TextBox m_txtGapSizeSmallGaps;
        private TextBox m_txtMoveSizeSmallSlices;
        private GroupBox m_gbFirstEntryLastExit;
        private ComboBox m_cbLeadOutLastExit;
        private ComboBox m_cbLeadInFirstEntry;
        private Button m_btnLinkParamsDefaults;
        private GroupBox m_gbPasses;
        private ComboBox m_cbSmallPassesUse;
        private ComboBox m_cbLargePassesUse;
        private TextBox m_txtMoveSizeSmallPasses;
        private Button m_btnLeadsLargePasses;
        private Button m_btnLeadsSmallPasses;
        private ComboBox m_cbLargePasses;
        private ComboBox m_cbSmallPasses;
        private TableLayoutPanel m_pnlGougeCheck;
        private CheckBox m_chkDriveSurfaces1;
        private CheckBox m_chkCheckSurfaces1;
        private Label m_lblStockToLeave1;
        private TextBox m_txtStockToLeave1;
        private Label m_lblMorphGroup1;
        private TextBox m_txtSurfaceTolerance1;
        private Panel m_pnlB1;
        private ComboBox m_cbCollisionStrategy1;
        private CheckBox m_chkStrategyRetractDropDownToolWhereNeeded1;
        private CheckBox m_chkStrategyRetractRemoveAreasWhereToolDropFails1;
        private ComboBox m_cbMoveStrategy1;
        private Button m_btnStrategy2ParamsDirection1;
        private ComboBox m_cbTiltStrategy1;
        private Label m_lblStrategy3ParamsClearanceAngle1;
        private TextBox m_txtTiltStrategyClearanceAngle1;
        private TextBox m_txtTiltStrategyAngle1;
        private ComboBox m_cbTiltStrategySign1;
        private Button m_btnStrategy3ParamsAdvanced1;
        private ComboBox m_cbLeaveStrategy1;
        private Label label1;
        private PictureBox m_picStrategy1;
        private CheckBox m_chkDriveSurfaces2;
        private CheckBox m_chkCheckSurfaces2;
        private Label m_lblStockToLeave2;
        private TextBox m_txtStockToLeave2;
        private Label m_lblMorphGroup2;
        private TextBox m_txtSurfaceTolerance2;
        private Panel m_pnlB2;
        private ComboBox m_cbCollisionStrategy2;
        private CheckBox m_chkStrategyRetractDropDownToolWhereNeeded2;
        private CheckBox m_chkStrategyRetractRemoveAreasWhereToolDropFails2;
        private ComboBox m_cbMoveStrategy2;
        private Button m_btnStrategy2ParamsDirection2;
        private ComboBox m_cbTiltStrategy2;
        private Label m_lblStrategy3ParamsClearanceAngle2;
        private TextBox m_txtTiltStrategyClearanceAngle2;
        private TextBox m_txtTiltStrategyAngle2;
        private ComboBox m_cbTiltStrategySign2;
        private Button m_btnStrategy3ParamsAdvanced2;
        private ComboBox m_cbLeaveStrategy2;
        private Label label2;
        private PictureBox m_picStrategy2;
        private CheckBox m_chkDriveSurfaces3;
        private CheckBox m_chkCheckSurfaces3;
        private Label m_lblStockToLeave3;
        private TextBox m_txtStockToLeave3;
        private Label m_lblMorphGroup3;
        private TextBox m_txtSurfaceTolerance3;
        private Panel m_pnlB3;
        private ComboBox m_cbCollisionStrategy3;
        private CheckBox m_chkStrategyRetractDropDownToolWhereNeeded3;
        private CheckBox m_chkStrategyRetractRemoveAreasWhereToolDropFails3;
        private ComboBox m_cbMoveStrategy3;
        private Button m_btnStrategy2ParamsDirection3;
        private ComboBox m_cbTiltStrategy3;
        private Label m_lblStrategy3ParamsClearanceAngle3;
        private TextBox m_txtTiltStrategyClearanceAngle3;
        private TextBox m_txtTiltStrategyAngle3;
        private ComboBox m_cbTiltStrategySign3;
        private Button m_btnStrategy3ParamsAdvanced3;
        private ComboBox m_cbLeaveStrategy3;
        private Label label3;
        private PictureBox m_picStrategy3;
        private CheckBox m_chkDriveSurfaces4;
        private CheckBox m_chkCheckSurfaces4;
        private Label m_lblStockToLeave4;
        private TextBox m_txtStockToLeave4;
        private Label m_lblMorphGroup4;
        private TextBox m_txtSurfaceTolerance4;
        private Panel m_pnlB4;
        private ComboBox m_cbCollisionStrategy4;
        private CheckBox m_chkStrategyRetractDropDownToolWhereNeeded4;
        private CheckBox m_chkStrategyRetractRemoveAreasWhereToolDropFails4;
        private ComboBox m_cbMoveStrategy4;
        private Button m_btnStrategy2ParamsDirection4;
        private ComboBox m_cbTiltStrategy4;
        private Label m_lblStrategy3ParamsClearanceAngle4;
        private TextBox m_txtTiltStrategyClearanceAngle4;
        private TextBox m_txtTiltStrategyAngle4;
        private ComboBox m_cbTiltStrategySign4;
        private Button m_btnStrategy3ParamsAdvanced4;
        private ComboBox m_cbLeaveStrategy4;
        private Label label4;
        private PictureBox m_picStrategy4;
        private CheckBox m_chkSortingOptions;
        private CheckBox m_chkTransformRotate;
        private CheckBox m_chkDepthCuts;
        private CheckBox m_chkMorphPocket;
        private CheckBox m_chkPlunge;
        private CheckBox m_chkMultiPasses;
        private CheckBox m_chkStockDefinition;
        private Button m_btnSortingOptions;
        private Button m_btnTransformRotate;
        private Button m_btnDepthCuts;
        private Button m_btnMorphPocket;
        private Button m_btnMultiPasses;
        private Button m_btnStockDefinition;
        private Button m_btnPlunge;
        private TextBox m_txtDefaultRapidDistance;
        private TextBox m_txtDefaultRapidClearance;
        private TextBox m_txtDefaultPlungeClearance;
        private TextBox m_txtMaxAngleDeparture;
        private CheckBox m_chkWriteNormal;
        private CheckBox m_chkSmoothSurfaceNormals;
        private CheckBox m_chkSetYAxisLimit;
        private TextBox m_txtMinYAxisLimit;
        private TextBox m_txtMaxYAxisLimit;
        private Label m_lblSmoothingThreshold;
        private TextBox m_txtSmoothingThreshold;
        private CheckBox m_chkExtendTrim;
        private Button m_btnExtendTrim;
        private CheckBox m_chkRoundCorners;
        private Button m_btnRoundCorners;
        private ImageList m_imgListStrategy;
        private CheckBox m_chkAreaRoughing;
        private Button m_btnAreaRoughing;
        private CheckBox m_chkRemoveDoveTails;
        private PictureBox m_picOpType;
        private Button m_btnRestoreDefaults;

        /// <summary>
        /// Disposes the template wrapper and clears the field, so a second call finds null and does
        /// nothing.
        /// </summary>
        private void ReleaseTemplateWrapper()
        {
            IDisposable templateWrapper = m_TemplateWrapper;
            if (templateWrapper != null)
            {
                templateWrapper.Dispose();
            }
            m_TemplateWrapper = null;
        }

        /// <summary>
        /// Returns true for any key outside the set a double box accepts: digits, '.', ',', the
        /// operators + - * /, brackets and backspace. For example '7' and '(' give false, while 'a'
        /// or a space give true, so a key handler can drop those keys. Both '.' and ',' pass, as
        /// EvalFactor takes either one as the decimal point.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNonNumericKey_Double([MarshalAs(UnmanagedType.U2)] char keyChar)
        {
            return keyChar != '(' && keyChar != ')' && keyChar != '*' && keyChar != '+' && keyChar != ',' && keyChar != '-' && keyChar != '.' && keyChar != '/' && keyChar != '0' && keyChar != '1' && keyChar != '2' && keyChar != '3' && keyChar != '4' && keyChar != '5' && keyChar != '6' && keyChar != '7' && keyChar != '8' && keyChar != '9' && keyChar != '\b';
        }

        /// <summary>
        /// As IsNonNumericKey_Double, but only digits and backspace pass; '-' gives true, so no
        /// sign or operator can be typed into an integer box.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNonNumericKey_Int([MarshalAs(UnmanagedType.U2)] char keyChar)
        {
            return keyChar != '0' && keyChar != '1' && keyChar != '2' && keyChar != '3' && keyChar != '4' && keyChar != '5' && keyChar != '6' && keyChar != '7' && keyChar != '8' && keyChar != '9' && keyChar != '\b';
        }

        public double GetDoubleFromTextBox(TextBox txtBox)
        {
            // Text that cannot be parsed yet (empty, or just a separator or sign) and any text
            // IsMathExpr flags as an expression read as 0 instead of throwing. An expression only
            // becomes a number through EvalAsDouble.
            if (txtBox.Text.Length == 0 || txtBox.Text.Equals(m_decimalSeparator) || txtBox.Text.Equals(m_negativeSign) || txtBox.Text.Equals(m_negativeDecimal) || IsMathExpr(txtBox.Text))
            {
                return 0.0;
            }
            // Any other text goes to double.Parse under the current culture, which throws if the
            // text is not a number.
            return double.Parse(txtBox.Text);
        }

        public int GetIntFromTextBox(TextBox txtBox)
        {
            // Empty text, only a minus sign (while still typing) or an expression reads as 0;
            // int.Parse still throws on any other text that is not a valid integer, including
            // values beyond the int range.
            if (txtBox.Text.Length == 0 || txtBox.Text.Equals(m_negativeSign) || IsMathExpr(txtBox.Text))
            {
                return 0;
            }
            return int.Parse(txtBox.Text);
        }

        public static string GetDoubleFormatString()
        {
            return m_formatDblStr;
        }

        /// <summary>
        /// Shows the picture for id in the shared m_picDisplay, whichever tab it sits on.
        /// </summary>
        private void DisplayBitmap(int id)
        {
            DisplayBitmap(id, m_picDisplay);
        }

        /// <summary>
        /// Shows the picture stored under the id (its decimal text) in the module's resources;
        /// an id with no picture of its own shows the blank placeholder.
        /// </summary>
        public void DisplayBitmap(int id, PictureBox pic)
        {
            System.Resources.ResourceManager resources = New5Axis.Properties.Resources.ResourceManager;
            // A resource stored under the key that is not an Image becomes null through 'as',
            // which empties the picture box.
            DisplayBitmap((resources.GetObject(id.ToString(), New5Axis.Properties.Resources.Culture) ?? resources.GetObject("Blank", New5Axis.Properties.Resources.Culture)) as Image, pic);
        }

        public void DisplayBitmap(Image image, PictureBox pic)
        {
            // Assigning null clears the box.
            pic.Image = image;
        }

        /// <summary>
        /// Evaluates the text that IsNonNumericKey_Double lets through (numbers, + - * / and
        /// brackets) and writes the value back in the double format. Text that is no complete
        /// expression is left as typed.
        /// </summary>
        public void EvalAsDouble(TextBox txtBox)
        {
            double value;
            // Example: "2*(3+1)" is replaced by 8 in the double format; for "2*(3" or "1/0"
            // EvalExpr returns false and the box keeps its text.
            if (EvalExpr(txtBox.Text, out value))
                txtBox.Text = value.ToString(GetDoubleFormatString());
        }

        /// <summary>
        /// As EvalAsDouble, rounded to a whole number.
        /// </summary>
        public void EvalAsInt(TextBox txtBox)
        {
            double value;
            // Math.Round rounds halves to even: "7/2" gives 3.5 and writes 4, while "5/2" gives
            // 2.5 and writes 2.
            if (EvalExpr(txtBox.Text, out value))
                txtBox.Text = ((int)Math.Round(value)).ToString();
        }

        /// <summary>
        /// Text being parsed and the read position in it. EvalExpr resets both; EvalSum,
        /// EvalProduct, EvalFactor and EvalPeek advance the position as they consume characters, so
        /// only one evaluation can run at a time.
        /// </summary>
        private string m_evalText;
        private int m_evalPos;

        /// <summary>
        /// Returns true with the value only when the whole text parsed into a finite number; in
        /// every other case value is 0 or whatever was parsed, and the result is false.
        /// </summary>
        private bool EvalExpr(string text, out double value)
        {
            // Group separators go as in IsMathExpr; '.' and ',' both stand for the decimal point.
            m_evalText = text.Replace(m_numberGroupSeparator, "").Replace(" ", "");
            // Example: with ',' as the group separator, "1,500/2" is parsed as "1500/2" and gives
            // 750. A ',' therefore acts as a decimal point only where it is not the group
            // separator.
            m_evalPos = 0;
            value = 0.0;
            // Unbalanced brackets, a missing number and text such as "1.2.3" all end in
            // FormatException, which is reported as false. Empty text fails too, because
            // EvalFactor then parses an empty number.
            try
            {
                value = EvalSum();
            }
            catch (FormatException)
            {
                return false;
            }
            // Trailing text fails: "3)" parses 3 but stops before ')', and position 1 differs from
            // length 2. "0/0" gives NaN and "1/0" gives Infinity, and both are rejected.
            return m_evalPos == m_evalText.Length && !double.IsInfinity(value) && !double.IsNaN(value);
        }

        private char EvalPeek()
        {
            // Returns a null character past the end. It matches no operator, bracket or digit, so
            // every loop stops there.
            return m_evalPos < m_evalText.Length ? m_evalText[m_evalPos] : '\0';
        }

        /// <summary>
        /// Lowest precedence: terms joined by + and -, folded left to right, so "8-2-1" is (8-2)-1
        /// = 5. Each term comes from EvalProduct, so "1+2*3" gives 7.
        /// </summary>
        private double EvalSum()
        {
            double value = EvalProduct();
            while (EvalPeek() == '+' || EvalPeek() == '-')
            {
                // The operator is consumed here, before the next term is read.
                if (m_evalText[m_evalPos++] == '+')
                    value += EvalProduct();
                else
                    value -= EvalProduct();
            }
            return value;
        }

        /// <summary>
        /// Middle precedence: factors joined by * and /, folded left to right, so "8/4/2" gives 1.
        /// </summary>
        private double EvalProduct()
        {
            double value = EvalFactor();
            while (EvalPeek() == '*' || EvalPeek() == '/')
            {
                // Division by zero is not stopped here; it yields Infinity or NaN, which EvalExpr
                // rejects at the end.
                if (m_evalText[m_evalPos++] == '*')
                    value *= EvalFactor();
                else
                    value /= EvalFactor();
            }
            return value;
        }

        /// <summary>
        /// Highest precedence: a signed factor, a bracketed sum or an unsigned number. Signs
        /// recurse, so "--2" gives 2 and "2*-3" gives -6.
        /// </summary>
        private double EvalFactor()
        {
            char ch = EvalPeek();
            if (ch == '+' || ch == '-')
            {
                m_evalPos++;
                return ch == '-' ? -EvalFactor() : EvalFactor();
            }
            // A bracket re-enters EvalSum, and the closing bracket must follow, else
            // FormatException.
            if (ch == '(')
            {
                m_evalPos++;
                double value = EvalSum();
                if (EvalPeek() != ')')
                    throw new FormatException();
                m_evalPos++;
                return value;
            }
            // Reads a run of digits, '.' and ','. Each ',' becomes '.', and the invariant parse
            // allows only a decimal point, with no sign, exponent or grouping. "2,5" reads as 2.5
            // and ".5" as 0.5, while a run with two points throws FormatException.
            int start = m_evalPos;
            while (char.IsDigit(EvalPeek()) || EvalPeek() == '.' || EvalPeek() == ',')
                m_evalPos++;
            string number = m_evalText.Substring(start, m_evalPos - start).Replace(',', '.');
            return double.Parse(number, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the window title from the operation type, and mill-turn machines get their own
        /// string set. It then adds the current template name in angle brackets: a 5-axis cut with
        /// template T reads as the IDS_5AXIS_CUT text followed by " &lt;T&gt;". The collision
        /// points layer name is refreshed from the same table on each call.
        /// </summary>
        private void CalcMachParamsDlgTitle()
        {
            string text = null;
            ResourceManager resourceManager = new ResourceManager("New5Axis.New5AxisStrings.New5AxisStrings", Assembly.GetExecutingAssembly());
            m_strCollisionPointsLayerName = resourceManager.GetString("IDS_COLLISION_POINTS_LAYER");
            if (!m_scMachParams.IsMillTurn())
            {
                switch (m_OperationType)
                {
                    case OperationType.CUT5X:
                        text = resourceManager.GetString("IDS_5AXIS_CUT");
                        break;
                    case OperationType.SWARF5X:
                        text = resourceManager.GetString("IDS_5AXIS_SWARF");
                        break;
                    case OperationType.SWARF4X:
                        text = resourceManager.GetString("IDS_4AXIS_SWARF");
                        break;
                    case OperationType.CUT3X:
                        text = resourceManager.GetString("IDS_3AXIS_MULTICUT");
                        break;
                    case OperationType.CUT4X:
                        text = resourceManager.GetString("IDS_4AXIS_CUT");
                        break;
                }
            }
            else
            {
                switch (m_OperationType)
                {
                    case OperationType.CUT5X:
                        text = resourceManager.GetString("IDS_5AXIS_MILLTURN_CUT");
                        break;
                    case OperationType.SWARF5X:
                        text = resourceManager.GetString("IDS_5AXIS_MILLTURN_SWARF");
                        break;
                    case OperationType.SWARF4X:
                        text = resourceManager.GetString("IDS_4AXIS_MILLTURN_SWARF");
                        break;
                    case OperationType.CUT3X:
                        text = resourceManager.GetString("IDS_3AXIS_MILLTURN_MULTICUT");
                        break;
                    case OperationType.CUT4X:
                        text = resourceManager.GetString("IDS_4AXIS_MILLTURN_CUT");
                        break;
                }
            }
            // m_TemplateWrapper must be set by now; the name is added only when the wrapper
            // reports one.
            if (m_TemplateWrapper.HasCurrTemplateName())
            {
                text = text + " <" + m_TemplateWrapper.GetCurrTemplateName() + ">";
            }
            Text = text;
        }

        /// <summary>
        /// Loads a template file into the parameters, then reloads every tab from them and shows
        /// the template's name in the title. A file that cannot be loaded changes nothing.
        /// </summary>
        private void m_btnOpen_Click(object sender, EventArgs e)
        {
            // The using disposes the file dialog before the tabs are reloaded.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string name = dlg.FileName;
                // Only a zero result goes on to RefreshTabs and the title. The name is passed by
                // ref, but it is not read again here.
                if (m_TemplateWrapper.Open(ref name) != 0)
                {
                    return;
                }
            }
            RefreshTabs();
            CalcMachParamsDlgTitle();
        }

        /// <summary>
        /// Saves to the current template file. A template that has no file yet is saved as a new
        /// one instead.
        /// </summary>
        private void m_btnSave_Click(object sender, EventArgs e)
        {
            if (!m_TemplateWrapper.HasCurrTemplateName())
            {
                m_btnSaveAs_Click(sender, e);
                return;
            }
            string name = m_TemplateWrapper.GetCurrTemplateName();
            // Commit writes to the current name. Only a zero result rebuilds the title, and any
            // other result leaves the dialog as it was.
            if (m_TemplateWrapper.Commit(ref name) == 0)
            {
                CalcMachParamsDlgTitle();
            }
        }

        /// <summary>
        /// Saves the parameters to a new template file, whose name then shows in the title.
        /// </summary>
        private void m_btnSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string name = dlg.FileName;
                // Zero means saved; only then does the title switch to the new name.
                if (m_TemplateWrapper.SaveAs(ref name) == 0)
                {
                    CalcMachParamsDlgTitle();
                }
            }
        }

        /// <summary>
        /// The one picture box is laid out on the link tab. Clicking a tab moves it onto the
        /// selected page, so the pictures that page's controls show can be seen there.
        /// </summary>
        private void m_tabControlMain_Click(object sender, EventArgs e)
        {
            // Adding a control that already has a parent takes it out of its old page, so the
            // picture box sits on one page at a time.
            m_tabControlMain.SelectedTab.Controls.Add(m_picDisplay);
        }

        /// <summary>
        /// Disables the planar angle box and its label; nothing is moved or hidden.
        /// </summary>
        private void RepositionControlsForSwarfOperation()
        {
            m_txtPlanarAngle.Enabled = false;
            m_lblAngle.Enabled = false;
        }

        /// <summary>
        /// Shows the stored speeds and feeds as they are, without recalculating. Spindle speed uses
        /// the default ToString and the others use the shared double format.
        /// </summary>
        private void InitializeControlsSPF()
        {
            m_txtSpindleSpeed.Text = m_scToolParams.SpindleSpeed.ToString();
            m_txtFeedRate.Text = m_scToolParams.FeedRate.ToString(GetDoubleFormatString());
            m_txtPlungeRate.Text = m_scToolParams.PlungeRate.ToString(GetDoubleFormatString());
            m_txtSurfaceSpeed.Text = m_scToolParams.SurfaceSpeed.ToString(GetDoubleFormatString());
            m_txtFeedChipLoad.Text = m_scToolParams.FeedChipLoad.ToString(GetDoubleFormatString());
            m_txtPlungeChipLoad.Text = m_scToolParams.PlungeChipLoad.ToString(GetDoubleFormatString());
        }

        /// <summary>
        /// Sets up the tool tab. In create mode with m_SelectToolMaterial set, the tool picker runs
        /// first, so UpdateToolInfo shows the chosen tool. An unsaved new operation also gets the
        /// material picker, a reset to the default surface speed and recalculated speeds and feeds;
        /// any other case shows the stored values through InitializeControlsSPF. Machines that are
        /// not mill-turn end with spindle and turret fixed to main and front and locked.
        /// </summary>
        private void InitializeTabTool()
        {
            int num = 0;
            OperationMode operationMode = m_scMachParams.GetOperationMode();
            // The saved flag is read before any picker runs.
            bool isSaved = m_scMachParams.IsSaved();
            if (operationMode == OperationMode.CREATE && m_SelectToolMaterial)
            {
                num = Module1.SelectTool(m_scMachParams, SelectOnly: false);
                // num is reset to 0 after the tool picker, so what SelectTool returns never skips
                // UpdateMaterialInfo; only the material picker's result can.
                num = 0;
            }
            UpdateToolInfo();
            if (operationMode == OperationMode.CREATE && !isSaved && m_SelectToolMaterial)
            {
                num = Module1.SelectMaterial(m_scMachParams, SelectOnly: false);
                // Surface speed goes back to the default before CalcControlsSPF derives the other
                // values from it.
                m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
                CalcControlsSPF();
            }
            else
            {
                InitializeControlsSPF();
            }
            // num is nonzero only when SelectMaterial ran and returned nonzero, and only then is
            // UpdateMaterialInfo skipped.
            if (num == 0)
            {
                UpdateMaterialInfo();
            }
            if (m_scMachParams.IsMillTurn())
            {
                m_cbSpindle.Enabled = true;
                m_cbTurret.Enabled = true;
            }
            else
            {
                // These override the spindle and turret that UpdateToolInfo set from the tool,
                // mapped through UITypes to combo positions.
                m_cbSpindle.SelectedIndex = (int)UITypes.DB2UISpindleTypes(SpindleTypes.SPINDLET_MAIN);
                m_cbTurret.SelectedIndex = (int)UITypes.DB2UITurretTypes(TurretTypes.TURRETT_FRONT);
                m_cbSpindle.Enabled = false;
                m_cbTurret.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the tool tab's lists from the string table and shows the tool parameters in the
        /// tab's controls. Speeds and feeds are left to InitializeControlsSPF and CalcControlsSPF.
        /// </summary>
        private void UpdateToolInfo()
        {
            // Each count is the combo's number of entries: coolant reads "m_cbCoolant.Items", then
            // "m_cbCoolant.Items1" through "m_cbCoolant.Items6". The lists are filled before the
            // SelectedIndex assignments below, which need the items present.
            FillComboItems(m_cbCoolant, "m_cbCoolant.Items", 7);
            FillComboItems(m_cbSpindleDirection, "m_cbSpindleDirection.Items", 2);
            FillComboItems(m_cbSpindle, "m_cbSpindle.Items", 2);
            FillComboItems(m_cbTurret, "m_cbTurret.Items", 5);
            FillComboItems(m_cbFeedRate, "m_cbFeedRate.Items", 2);
            // The tool materials are as many as the string table lists.
            m_cbToolMaterial.Items.Clear();
            // The next key uses the current item count as its suffix, so after the base entry the
            // lookups are Items1, Items2 and so on. The loop ends at the first key that
            // ResourceManager.GetString returns null for. With three entries it adds the base
            // entry, 1 and 2, then finds no 3.
            for (string item = m_ResourceManager.GetString("m_cbToolMaterial.Items"); item != null; item = m_ResourceManager.GetString("m_cbToolMaterial.Items" + m_cbToolMaterial.Items.Count))
            {
                m_cbToolMaterial.Items.Add(item);
            }
            // Whole-number fields use the default ToString; lengths, diameters and the high feed
            // rate use the shared double format.
            m_lblSelectedTool.Text = m_scToolParams.ToolDescription;
            m_txtToolNumber.Text = m_scToolParams.ToolNumber.ToString();
            m_txtLengthOffset.Text = m_scToolParams.LengthOffset.ToString();
            m_txtDiameterOffset.Text = m_scToolParams.DiameterOffset.ToString();
            m_txtWorkOffset.Text = m_scToolParams.WorkOffset.ToString();
            m_txtProgramNumber.Text = m_scToolParams.ProgramNumber.ToString();
            m_txtNumberOfFlutes.Text = m_scToolParams.NumberOfFlutes.ToString();
            m_txtToolDiameter.Text = m_scToolParams.ToolDiameter.ToString(GetDoubleFormatString());
            m_txtCornerRadius.Text = m_scToolParams.CornerRadius.ToString(GetDoubleFormatString());
            m_txtGaugeLengthX.Text = m_scToolParams.GaugeLengthX.ToString(GetDoubleFormatString());
            m_txtGaugeLengthZ.Text = m_scToolParams.GaugeLengthZ.ToString(GetDoubleFormatString());
            m_txtHighFeedRate.Text = m_scToolParams.HighFeedRate.ToString(GetDoubleFormatString());
            // The UITypes mappings turn stored enum values into combo positions, so the items
            // filled above must follow that order.
            m_cbCoolant.SelectedIndex = (int)UITypes.DB2UICoolantTypes(m_scToolParams.Coolant);
            m_cbSpindleDirection.SelectedIndex = (int)UITypes.DB2UISpindleDirectionTypes(m_scToolParams.SpindleDirection);
            m_cbSpindle.SelectedIndex = (int)UITypes.DB2UISpindleTypes(m_scToolParams.Spindle);
            m_cbTurret.SelectedIndex = (int)UITypes.DB2UITurretTypes(m_scToolParams.Turret);
            m_cbFeedRate.SelectedIndex = (int)UITypes.DB2UIFeedRateTypes(m_scToolParams.FeedRateType);
            // ToolMaterial is used directly as the index. It has to be -1 or below the number of
            // materials found, or ComboBox throws ArgumentOutOfRangeException.
            m_cbToolMaterial.SelectedIndex = m_scToolParams.ToolMaterial;
            m_chkCalcSpeedAuto.Checked = m_scToolParams.CalcSpeedAuto;
            // As after a tool selection, only tool class 0 may be programmed to its center.
            m_lblProgramToTool.Enabled = m_scToolParams.ToolClass == 0;
            m_rbProgramToToolTip.Enabled = m_scToolParams.ToolClass == 0;
            m_rbProgramToToolCenter.Enabled = m_scToolParams.ToolClass == 0;
            // ProgramTool 0 means tip and any other value means center, so exactly one of the two
            // buttons ends checked.
            m_rbProgramToToolTip.Checked = m_scToolParams.ProgramTool == 0;
            m_rbProgramToToolCenter.Checked = m_scToolParams.ProgramTool != 0;
            // An empty comment shows the "none" text, as the comments button does.
            if (string.IsNullOrEmpty(m_scToolParams.UserComments))
            {
                m_btnComments.Text = m_ResourceManager.GetString("IDS_COMMENTS_NONE");
            }
            else
            {
                m_btnComments.Text = m_scToolParams.UserComments;
            }
        }

        /// <summary>
        /// Replaces the combo's items with the string table entries key, key1, key2 ..., in the
        /// order of the UI enum that the combo shows.
        /// </summary>
        private void FillComboItems(ComboBox comboBox, string key, int count)
        {
            // Array.Resize creates the buffer on first use and keeps it between calls. count must
            // be at least 1, because slot 0 is always written. The combo's item list holds its own
            // references, so refilling the buffer later does not change this combo.
            Array.Resize(ref m_TmpArray, count);
            m_TmpArray[0] = m_ResourceManager.GetString(key);
            for (int i = 1; i < count; i++)
            {
                m_TmpArray[i] = m_ResourceManager.GetString(key + i);
            }
            // Clearing first means a repeated call replaces the items instead of adding
            // duplicates.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(m_TmpArray);
        }
    }
}
