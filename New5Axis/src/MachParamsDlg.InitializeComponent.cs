using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel m_pnlA4;
            System.Windows.Forms.Panel m_pnlA3;
            System.Windows.Forms.Panel m_pnlA2;
            System.Windows.Forms.Label m_lblGougeCheckStrategy;
            System.Windows.Forms.Label m_lblGougeCheckAppliedTo;
            System.Windows.Forms.Panel m_pnlA1;
            System.Windows.Forms.Label m_lblGapsLarge;
            System.Windows.Forms.Label m_lblGapsSmall;
            System.Windows.Forms.Label m_lblSlicesLarge;
            System.Windows.Forms.Label m_lblSlicesSmall;
            System.Windows.Forms.Label m_lblLeadsFirstEntry;
            System.Windows.Forms.Label m_lblLeadsLastExit;
            System.Windows.Forms.Label m_lblMoveSizeSmallSlices;
            System.Windows.Forms.Label m_lblGapSizeSmallGaps;
            System.Windows.Forms.Label m_lblMoveSizeSmallPasses;
            System.Windows.Forms.Label m_lblPassesLarge;
            System.Windows.Forms.Label m_lblPassesSmall;
            System.Windows.Forms.Label m_lblShiftFront;
            System.Windows.Forms.Label m_lblShiftSide;
            System.Windows.Forms.TabPage m_tabToolParams;
            System.Windows.Forms.Label m_lblCoolant;
            System.Windows.Forms.Label m_lblSpindle;
            System.Windows.Forms.Label m_lblTurret;
            System.Windows.Forms.Label m_lblToolNumber;
            System.Windows.Forms.Label m_lblLengthOffset;
            System.Windows.Forms.Label m_lblDiameterOffset;
            System.Windows.Forms.Label m_lblWorkOffset;
            System.Windows.Forms.Label m_lblFeedRate;
            System.Windows.Forms.Label m_lblHighFeedRate;
            System.Windows.Forms.Label m_lblPlungeRate;
            System.Windows.Forms.Label m_lblSpindleSpeed;
            System.Windows.Forms.Label m_lblGaugeLengthZ;
            System.Windows.Forms.Label m_lblGaugeLengthX;
            System.Windows.Forms.Label m_lblCornerRadius;
            System.Windows.Forms.Label m_lblToolDiameter;
            System.Windows.Forms.Label m_lblNumberOfFlutes;
            System.Windows.Forms.Label m_lblSurfaceSpeed;
            System.Windows.Forms.Label m_lblChipLoad;
            System.Windows.Forms.Label m_lblToolMaterial;
            System.Windows.Forms.Label m_lblFeedChipLoad;
            System.Windows.Forms.Label m_lblPlungeChipLoad;
            System.Windows.Forms.Label m_lblSurfaceSpeedTxt;
            System.Windows.Forms.Label m_lblDefaultRapidDistance;
            System.Windows.Forms.Label m_lblDefaultPlungeClearance;
            System.Windows.Forms.Label m_lblDefaultRapidClearance;
            System.Windows.Forms.Label m_lblMaxAngleDeparture;
            System.Windows.Forms.Label m_lblTiltStrategy;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachParamsDlg));
            this.m_txtSurfaceTolerance4 = new System.Windows.Forms.TextBox();
            this.m_txtStockToLeave4 = new System.Windows.Forms.TextBox();
            this.m_chkDriveSurfaces4 = new System.Windows.Forms.CheckBox();
            this.m_chkCheckSurfaces4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_lblStockToLeave4 = new System.Windows.Forms.Label();
            this.m_txtSurfaceTolerance3 = new System.Windows.Forms.TextBox();
            this.m_txtStockToLeave3 = new System.Windows.Forms.TextBox();
            this.m_chkDriveSurfaces3 = new System.Windows.Forms.CheckBox();
            this.m_chkCheckSurfaces3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_lblStockToLeave3 = new System.Windows.Forms.Label();
            this.m_txtSurfaceTolerance2 = new System.Windows.Forms.TextBox();
            this.m_txtStockToLeave2 = new System.Windows.Forms.TextBox();
            this.m_chkDriveSurfaces2 = new System.Windows.Forms.CheckBox();
            this.m_chkCheckSurfaces2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_lblStockToLeave2 = new System.Windows.Forms.Label();
            this.m_txtSurfaceTolerance1 = new System.Windows.Forms.TextBox();
            this.m_txtStockToLeave1 = new System.Windows.Forms.TextBox();
            this.m_chkDriveSurfaces1 = new System.Windows.Forms.CheckBox();
            this.m_chkCheckSurfaces1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_lblStockToLeave1 = new System.Windows.Forms.Label();
            this.m_picOpType = new System.Windows.Forms.PictureBox();
            this.m_chkCalcSpeedAuto = new System.Windows.Forms.CheckBox();
            this.m_gbSeparator1 = new System.Windows.Forms.GroupBox();
            this.m_cbCoolant = new System.Windows.Forms.ComboBox();
            this.m_cbSpindleDirection = new System.Windows.Forms.ComboBox();
            this.m_cbSpindle = new System.Windows.Forms.ComboBox();
            this.m_cbTurret = new System.Windows.Forms.ComboBox();
            this.m_txtToolNumber = new System.Windows.Forms.TextBox();
            this.m_rbProgramToToolTip = new System.Windows.Forms.RadioButton();
            this.m_lblSelectedTool = new System.Windows.Forms.Label();
            this.m_btnSelectTool = new System.Windows.Forms.Button();
            this.m_btnSelectMaterial = new System.Windows.Forms.Button();
            this.m_lblSelectedMaterial = new System.Windows.Forms.Label();
            this.m_rbProgramToToolCenter = new System.Windows.Forms.RadioButton();
            this.m_txtLengthOffset = new System.Windows.Forms.TextBox();
            this.m_txtDiameterOffset = new System.Windows.Forms.TextBox();
            this.m_txtWorkOffset = new System.Windows.Forms.TextBox();
            this.m_txtFeedRate = new System.Windows.Forms.TextBox();
            this.m_txtSpindleSpeed = new System.Windows.Forms.TextBox();
            this.m_txtPlungeRate = new System.Windows.Forms.TextBox();
            this.m_txtHighFeedRate = new System.Windows.Forms.TextBox();
            this.m_cbFeedRate = new System.Windows.Forms.ComboBox();
            this.m_gbSeparator2 = new System.Windows.Forms.GroupBox();
            this.m_txtProgramNumber = new System.Windows.Forms.TextBox();
            this.m_btnInsertPostProcessorCommand = new System.Windows.Forms.Button();
            this.m_btnComments = new System.Windows.Forms.Button();
            this.m_txtGaugeLengthZ = new System.Windows.Forms.TextBox();
            this.m_txtGaugeLengthX = new System.Windows.Forms.TextBox();
            this.m_txtCornerRadius = new System.Windows.Forms.TextBox();
            this.m_txtToolDiameter = new System.Windows.Forms.TextBox();
            this.m_txtNumberOfFlutes = new System.Windows.Forms.TextBox();
            this.m_lblSurfaceSpeedVal = new System.Windows.Forms.Label();
            this.m_lblChipLoadPerFlute = new System.Windows.Forms.Label();
            this.m_btnCalcSpeed = new System.Windows.Forms.Button();
            this.m_txtFeedChipLoad = new System.Windows.Forms.TextBox();
            this.m_txtSurfaceSpeed = new System.Windows.Forms.TextBox();
            this.m_txtPlungeChipLoad = new System.Windows.Forms.TextBox();
            this.m_cbToolMaterial = new System.Windows.Forms.ComboBox();
            this.m_lblProgramToTool = new System.Windows.Forms.Label();
            this.m_lblProgramNumber = new System.Windows.Forms.Label();
            this.m_lblComments = new System.Windows.Forms.Label();
            this.m_lblDampingDistance = new System.Windows.Forms.Label();
            this.m_lblLagAngle = new System.Windows.Forms.Label();
            this.m_txtTiltLinesMaxSnapDistance = new System.Windows.Forms.TextBox();
            this.m_txtGapSizeSmallGaps = new System.Windows.Forms.TextBox();
            this.m_txtMoveSizeSmallSlices = new System.Windows.Forms.TextBox();
            this.m_tabControlMain = new System.Windows.Forms.TabControl();
            this.m_tabCutControlParams = new System.Windows.Forms.TabPage();
            this.m_chkExtendTrim = new System.Windows.Forms.CheckBox();
            this.m_btnExtendTrim = new System.Windows.Forms.Button();
            this.m_gbRunToolShift = new System.Windows.Forms.GroupBox();
            this.m_txtShiftSide = new System.Windows.Forms.TextBox();
            this.m_txtShiftFront = new System.Windows.Forms.TextBox();
            this.m_cbToolContact = new System.Windows.Forms.ComboBox();
            this.m_RunTool = new System.Windows.Forms.Label();
            this.m_txtSurfaceEdgeMergeDistance = new System.Windows.Forms.TextBox();
            this.m_btnCuttingAreaSelect = new System.Windows.Forms.Button();
            this.m_cbCuttingArea = new System.Windows.Forms.ComboBox();
            this.m_txtAxialShift = new System.Windows.Forms.TextBox();
            this.m_txtAirMoveSafetyClearance = new System.Windows.Forms.TextBox();
            this.m_btnStartPoint = new System.Windows.Forms.Button();
            this.m_chkStartPoint = new System.Windows.Forms.CheckBox();
            this.m_btnRapidDistance = new System.Windows.Forms.Button();
            this.m_chkUseBoundary = new System.Windows.Forms.CheckBox();
            this.m_chkSpiralFlag = new System.Windows.Forms.CheckBox();
            this.m_numNumberOfCuts = new System.Windows.Forms.NumericUpDown();
            this.m_chkReverseToolPath = new System.Windows.Forms.CheckBox();
            this.m_cbRetraceType = new System.Windows.Forms.ComboBox();
            this.m_btnSelectRapidArea = new System.Windows.Forms.Button();
            this.m_ImageListTransparency = new System.Windows.Forms.ImageList(this.components);
            this.m_txtPlanarAngle = new System.Windows.Forms.TextBox();
            this.m_cbCuttingMode = new System.Windows.Forms.ComboBox();
            this.m_txtIncrement = new System.Windows.Forms.TextBox();
            this.m_txtDriveSurfacesStockToLeave = new System.Windows.Forms.TextBox();
            this.m_txtSurfaceTolerance = new System.Windows.Forms.TextBox();
            this.m_cbStepType = new System.Windows.Forms.ComboBox();
            this.m_cbCutDirection = new System.Windows.Forms.ComboBox();
            this.m_cbCutOrder = new System.Windows.Forms.ComboBox();
            this.m_txtRapidClearance = new System.Windows.Forms.TextBox();
            this.m_txtPlungeClearance = new System.Windows.Forms.TextBox();
            this.m_txtRapidDistance = new System.Windows.Forms.TextBox();
            this.m_chkEnforceCuttingDirection = new System.Windows.Forms.CheckBox();
            this.m_lblSurfaceEdgeMergeDistance = new System.Windows.Forms.Label();
            this.m_lblCuttingArea = new System.Windows.Forms.Label();
            this.m_lblAxialShift = new System.Windows.Forms.Label();
            this.m_lblAirMoveSafetyClearance = new System.Windows.Forms.Label();
            this.m_lblRapidClearance = new System.Windows.Forms.Label();
            this.m_lblRetraceType = new System.Windows.Forms.Label();
            this.m_lblCuttingMode = new System.Windows.Forms.Label();
            this.m_lblAngle = new System.Windows.Forms.Label();
            this.m_lblIncrement = new System.Windows.Forms.Label();
            this.m_lblDriveSurfacesStockToLeave = new System.Windows.Forms.Label();
            this.m_lblSurfaceTolerance = new System.Windows.Forms.Label();
            this.m_lblStepType = new System.Windows.Forms.Label();
            this.m_lblDirection = new System.Windows.Forms.Label();
            this.m_lblStartEnd = new System.Windows.Forms.Label();
            this.m_lblRapidArea = new System.Windows.Forms.Label();
            this.m_lblPlungeClearance = new System.Windows.Forms.Label();
            this.m_lblRapidDistance = new System.Windows.Forms.Label();
            this.m_tabVectorControlParams = new System.Windows.Forms.TabPage();
            this.m_gbToolAxis = new System.Windows.Forms.GroupBox();
            this.m_btnSideTiltDirection = new System.Windows.Forms.Button();
            this.m_btnAdditionalLeadAngle = new System.Windows.Forms.Button();
            this.m_btnAxisLine = new System.Windows.Forms.Button();
            this.m_btnToolAxisAdvanced = new System.Windows.Forms.Button();
            this.m_btnLimits = new System.Windows.Forms.Button();
            this.m_lblImpellerRotationAxis = new System.Windows.Forms.Label();
            this.m_lblRotationAngle = new System.Windows.Forms.Label();
            this.m_cbSideTiltAproximation = new System.Windows.Forms.ComboBox();
            this.m_lblSideTiltAproximation = new System.Windows.Forms.Label();
            this.m_cbTiltThroughLines = new System.Windows.Forms.ComboBox();
            this.m_cbExtAxis = new System.Windows.Forms.ComboBox();
            this.m_lblTiltThroughLines = new System.Windows.Forms.Label();
            this.m_cbSideTilt = new System.Windows.Forms.ComboBox();
            this.m_txtGlobalSideAngle = new System.Windows.Forms.TextBox();
            this.m_lblSideTilt = new System.Windows.Forms.Label();
            this.m_lblGlobalLeadAngle = new System.Windows.Forms.Label();
            this.m_chkToolAxisMeetTiltFlag = new System.Windows.Forms.CheckBox();
            this.m_lblGlobalSideAngle = new System.Windows.Forms.Label();
            this.m_cbCurveTilt = new System.Windows.Forms.ComboBox();
            this.m_txtGlobalLeadAngle = new System.Windows.Forms.TextBox();
            this.m_lblCurveTilt = new System.Windows.Forms.Label();
            this.m_chkReverseToolFlag = new System.Windows.Forms.CheckBox();
            this.m_chkTiltPoleLimitFlag = new System.Windows.Forms.CheckBox();
            this.m_txtDampingDistance = new System.Windows.Forms.TextBox();
            this.m_lblPctToolRadius = new System.Windows.Forms.Label();
            this.m_txtLagAngle = new System.Windows.Forms.TextBox();
            this.m_txtPctToolRadius = new System.Windows.Forms.TextBox();
            this.m_txtSideTiltAngle = new System.Windows.Forms.TextBox();
            this.m_lblSideTiltAngle = new System.Windows.Forms.Label();
            this.m_lblTiltLinesMaxSnapDistance = new System.Windows.Forms.Label();
            this.m_txtTiltAngle = new System.Windows.Forms.TextBox();
            this.m_lblTiltAngle = new System.Windows.Forms.Label();
            this.m_lblTiltAngleFixed = new System.Windows.Forms.Label();
            this.m_cbTiltStrategy = new System.Windows.Forms.ComboBox();
            this.m_tabLinkParams = new System.Windows.Forms.TabPage();
            this.m_gbPasses = new System.Windows.Forms.GroupBox();
            this.m_cbLargePassesUse = new System.Windows.Forms.ComboBox();
            this.m_cbSmallPassesUse = new System.Windows.Forms.ComboBox();
            this.m_txtMoveSizeSmallPasses = new System.Windows.Forms.TextBox();
            this.m_btnLeadsLargePasses = new System.Windows.Forms.Button();
            this.m_btnLeadsSmallPasses = new System.Windows.Forms.Button();
            this.m_cbLargePasses = new System.Windows.Forms.ComboBox();
            this.m_cbSmallPasses = new System.Windows.Forms.ComboBox();
            this.m_btnLinkParamsDefaults = new System.Windows.Forms.Button();
            this.m_gbFirstEntryLastExit = new System.Windows.Forms.GroupBox();
            this.m_cbLeadOutLastExit = new System.Windows.Forms.ComboBox();
            this.m_btnLeadsLastExit = new System.Windows.Forms.Button();
            this.m_btnLeadsFirstEntry = new System.Windows.Forms.Button();
            this.m_cbLeadInFirstEntry = new System.Windows.Forms.ComboBox();
            this.m_gbGaps = new System.Windows.Forms.GroupBox();
            this.m_cbGapSizeSmallGapsType = new System.Windows.Forms.ComboBox();
            this.m_cbLargeGapsUse = new System.Windows.Forms.ComboBox();
            this.m_cbSmallGapsUse = new System.Windows.Forms.ComboBox();
            this.m_btnLeadsLargeGaps = new System.Windows.Forms.Button();
            this.m_btnLeadsSmallGaps = new System.Windows.Forms.Button();
            this.m_cbLargeGaps = new System.Windows.Forms.ComboBox();
            this.m_cbSmallGaps = new System.Windows.Forms.ComboBox();
            this.m_picDisplay = new System.Windows.Forms.PictureBox();
            this.m_gbSlices = new System.Windows.Forms.GroupBox();
            this.m_cbMoveSizeSmallSlicesType = new System.Windows.Forms.ComboBox();
            this.m_cbLargeSlicesUse = new System.Windows.Forms.ComboBox();
            this.m_cbSmallSlicesUse = new System.Windows.Forms.ComboBox();
            this.m_btnLeadsLargeSlices = new System.Windows.Forms.Button();
            this.m_btnLeadsSmallSlices = new System.Windows.Forms.Button();
            this.m_cbLargeSlices = new System.Windows.Forms.ComboBox();
            this.m_cbSmallSlices = new System.Windows.Forms.ComboBox();
            this.m_tabCollisionControlParams = new System.Windows.Forms.TabPage();
            this.m_pnlGougeCheck = new System.Windows.Forms.TableLayoutPanel();
            this.m_pnlB4 = new System.Windows.Forms.Panel();
            this.m_lblMorphGroup4 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyClearanceAngle4 = new System.Windows.Forms.TextBox();
            this.m_btnStrategy3ParamsAdvanced4 = new System.Windows.Forms.Button();
            this.m_lblStrategy3ParamsClearanceAngle4 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyAngle4 = new System.Windows.Forms.TextBox();
            this.m_cbTiltStrategySign4 = new System.Windows.Forms.ComboBox();
            this.m_btnStrategy2ParamsDirection4 = new System.Windows.Forms.Button();
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4 = new System.Windows.Forms.CheckBox();
            this.m_chkStrategyRetractDropDownToolWhereNeeded4 = new System.Windows.Forms.CheckBox();
            this.m_cbLeaveStrategy4 = new System.Windows.Forms.ComboBox();
            this.m_cbTiltStrategy4 = new System.Windows.Forms.ComboBox();
            this.m_cbMoveStrategy4 = new System.Windows.Forms.ComboBox();
            this.m_cbCollisionStrategy4 = new System.Windows.Forms.ComboBox();
            this.m_picStrategy4 = new System.Windows.Forms.PictureBox();
            this.m_pnlB3 = new System.Windows.Forms.Panel();
            this.m_lblMorphGroup3 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyClearanceAngle3 = new System.Windows.Forms.TextBox();
            this.m_btnStrategy3ParamsAdvanced3 = new System.Windows.Forms.Button();
            this.m_lblStrategy3ParamsClearanceAngle3 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyAngle3 = new System.Windows.Forms.TextBox();
            this.m_cbTiltStrategySign3 = new System.Windows.Forms.ComboBox();
            this.m_btnStrategy2ParamsDirection3 = new System.Windows.Forms.Button();
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3 = new System.Windows.Forms.CheckBox();
            this.m_chkStrategyRetractDropDownToolWhereNeeded3 = new System.Windows.Forms.CheckBox();
            this.m_cbLeaveStrategy3 = new System.Windows.Forms.ComboBox();
            this.m_cbTiltStrategy3 = new System.Windows.Forms.ComboBox();
            this.m_cbMoveStrategy3 = new System.Windows.Forms.ComboBox();
            this.m_cbCollisionStrategy3 = new System.Windows.Forms.ComboBox();
            this.m_picStrategy3 = new System.Windows.Forms.PictureBox();
            this.m_pnlB2 = new System.Windows.Forms.Panel();
            this.m_lblMorphGroup2 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyClearanceAngle2 = new System.Windows.Forms.TextBox();
            this.m_btnStrategy3ParamsAdvanced2 = new System.Windows.Forms.Button();
            this.m_lblStrategy3ParamsClearanceAngle2 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyAngle2 = new System.Windows.Forms.TextBox();
            this.m_cbTiltStrategySign2 = new System.Windows.Forms.ComboBox();
            this.m_btnStrategy2ParamsDirection2 = new System.Windows.Forms.Button();
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2 = new System.Windows.Forms.CheckBox();
            this.m_chkStrategyRetractDropDownToolWhereNeeded2 = new System.Windows.Forms.CheckBox();
            this.m_cbLeaveStrategy2 = new System.Windows.Forms.ComboBox();
            this.m_cbTiltStrategy2 = new System.Windows.Forms.ComboBox();
            this.m_cbMoveStrategy2 = new System.Windows.Forms.ComboBox();
            this.m_cbCollisionStrategy2 = new System.Windows.Forms.ComboBox();
            this.m_picStrategy2 = new System.Windows.Forms.PictureBox();
            this.m_pnlB1 = new System.Windows.Forms.Panel();
            this.m_lblMorphGroup1 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyClearanceAngle1 = new System.Windows.Forms.TextBox();
            this.m_btnStrategy3ParamsAdvanced1 = new System.Windows.Forms.Button();
            this.m_lblStrategy3ParamsClearanceAngle1 = new System.Windows.Forms.Label();
            this.m_txtTiltStrategyAngle1 = new System.Windows.Forms.TextBox();
            this.m_cbTiltStrategySign1 = new System.Windows.Forms.ComboBox();
            this.m_btnStrategy2ParamsDirection1 = new System.Windows.Forms.Button();
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1 = new System.Windows.Forms.CheckBox();
            this.m_chkStrategyRetractDropDownToolWhereNeeded1 = new System.Windows.Forms.CheckBox();
            this.m_cbLeaveStrategy1 = new System.Windows.Forms.ComboBox();
            this.m_cbTiltStrategy1 = new System.Windows.Forms.ComboBox();
            this.m_cbMoveStrategy1 = new System.Windows.Forms.ComboBox();
            this.m_cbCollisionStrategy1 = new System.Windows.Forms.ComboBox();
            this.m_picStrategy1 = new System.Windows.Forms.PictureBox();
            this.m_tabRoughingParams = new System.Windows.Forms.TabPage();
            this.m_chkSortingOptions = new System.Windows.Forms.CheckBox();
            this.m_chkTransformRotate = new System.Windows.Forms.CheckBox();
            this.m_chkAreaRoughing = new System.Windows.Forms.CheckBox();
            this.m_chkDepthCuts = new System.Windows.Forms.CheckBox();
            this.m_chkMorphPocket = new System.Windows.Forms.CheckBox();
            this.m_chkPlunge = new System.Windows.Forms.CheckBox();
            this.m_chkMultiPasses = new System.Windows.Forms.CheckBox();
            this.m_chkStockDefinition = new System.Windows.Forms.CheckBox();
            this.m_btnSortingOptions = new System.Windows.Forms.Button();
            this.m_btnTransformRotate = new System.Windows.Forms.Button();
            this.m_btnAreaRoughing = new System.Windows.Forms.Button();
            this.m_btnDepthCuts = new System.Windows.Forms.Button();
            this.m_btnMorphPocket = new System.Windows.Forms.Button();
            this.m_btnPlunge = new System.Windows.Forms.Button();
            this.m_btnMultiPasses = new System.Windows.Forms.Button();
            this.m_btnStockDefinition = new System.Windows.Forms.Button();
            this.m_tabOptions = new System.Windows.Forms.TabPage();
            this.m_chkRoundCorners = new System.Windows.Forms.CheckBox();
            this.m_btnRoundCorners = new System.Windows.Forms.Button();
            this.m_txtMinYAxisLimit = new System.Windows.Forms.TextBox();
            this.m_txtMaxYAxisLimit = new System.Windows.Forms.TextBox();
            this.m_txtSmoothingThreshold = new System.Windows.Forms.TextBox();
            this.m_lblSmoothingThreshold = new System.Windows.Forms.Label();
            this.m_chkSmoothSurfaceNormals = new System.Windows.Forms.CheckBox();
            this.m_chkSetYAxisLimit = new System.Windows.Forms.CheckBox();
            this.m_chkWriteNormal = new System.Windows.Forms.CheckBox();
            this.m_btnRestoreDefaults = new System.Windows.Forms.Button();
            this.m_txtDefaultRapidDistance = new System.Windows.Forms.TextBox();
            this.m_txtDefaultPlungeClearance = new System.Windows.Forms.TextBox();
            this.m_txtDefaultRapidClearance = new System.Windows.Forms.TextBox();
            this.m_txtMaxAngleDeparture = new System.Windows.Forms.TextBox();
            this.m_chkRemoveDoveTails = new System.Windows.Forms.CheckBox();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnHelp = new System.Windows.Forms.Button();
            this.m_btnOpen = new System.Windows.Forms.Button();
            this.m_btnSave = new System.Windows.Forms.Button();
            this.m_btnSaveAs = new System.Windows.Forms.Button();
            this.m_imgListStrategy = new System.Windows.Forms.ImageList(this.components);
            m_pnlA4 = new System.Windows.Forms.Panel();
            m_pnlA3 = new System.Windows.Forms.Panel();
            m_pnlA2 = new System.Windows.Forms.Panel();
            m_lblGougeCheckStrategy = new System.Windows.Forms.Label();
            m_lblGougeCheckAppliedTo = new System.Windows.Forms.Label();
            m_pnlA1 = new System.Windows.Forms.Panel();
            m_lblGapsLarge = new System.Windows.Forms.Label();
            m_lblGapsSmall = new System.Windows.Forms.Label();
            m_lblSlicesLarge = new System.Windows.Forms.Label();
            m_lblSlicesSmall = new System.Windows.Forms.Label();
            m_lblLeadsFirstEntry = new System.Windows.Forms.Label();
            m_lblLeadsLastExit = new System.Windows.Forms.Label();
            m_lblMoveSizeSmallSlices = new System.Windows.Forms.Label();
            m_lblGapSizeSmallGaps = new System.Windows.Forms.Label();
            m_lblMoveSizeSmallPasses = new System.Windows.Forms.Label();
            m_lblPassesLarge = new System.Windows.Forms.Label();
            m_lblPassesSmall = new System.Windows.Forms.Label();
            m_lblShiftFront = new System.Windows.Forms.Label();
            m_lblShiftSide = new System.Windows.Forms.Label();
            m_tabToolParams = new System.Windows.Forms.TabPage();
            m_lblCoolant = new System.Windows.Forms.Label();
            m_lblSpindle = new System.Windows.Forms.Label();
            m_lblTurret = new System.Windows.Forms.Label();
            m_lblToolNumber = new System.Windows.Forms.Label();
            m_lblLengthOffset = new System.Windows.Forms.Label();
            m_lblDiameterOffset = new System.Windows.Forms.Label();
            m_lblWorkOffset = new System.Windows.Forms.Label();
            m_lblFeedRate = new System.Windows.Forms.Label();
            m_lblHighFeedRate = new System.Windows.Forms.Label();
            m_lblPlungeRate = new System.Windows.Forms.Label();
            m_lblSpindleSpeed = new System.Windows.Forms.Label();
            m_lblGaugeLengthZ = new System.Windows.Forms.Label();
            m_lblGaugeLengthX = new System.Windows.Forms.Label();
            m_lblCornerRadius = new System.Windows.Forms.Label();
            m_lblToolDiameter = new System.Windows.Forms.Label();
            m_lblNumberOfFlutes = new System.Windows.Forms.Label();
            m_lblSurfaceSpeed = new System.Windows.Forms.Label();
            m_lblChipLoad = new System.Windows.Forms.Label();
            m_lblToolMaterial = new System.Windows.Forms.Label();
            m_lblFeedChipLoad = new System.Windows.Forms.Label();
            m_lblPlungeChipLoad = new System.Windows.Forms.Label();
            m_lblSurfaceSpeedTxt = new System.Windows.Forms.Label();
            m_lblDefaultRapidDistance = new System.Windows.Forms.Label();
            m_lblDefaultPlungeClearance = new System.Windows.Forms.Label();
            m_lblDefaultRapidClearance = new System.Windows.Forms.Label();
            m_lblMaxAngleDeparture = new System.Windows.Forms.Label();
            m_lblTiltStrategy = new System.Windows.Forms.Label();
            m_pnlA4.SuspendLayout();
            m_pnlA3.SuspendLayout();
            m_pnlA2.SuspendLayout();
            m_pnlA1.SuspendLayout();
            m_tabToolParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picOpType)).BeginInit();
            this.m_tabControlMain.SuspendLayout();
            this.m_tabCutControlParams.SuspendLayout();
            this.m_gbRunToolShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numNumberOfCuts)).BeginInit();
            this.m_tabVectorControlParams.SuspendLayout();
            this.m_gbToolAxis.SuspendLayout();
            this.m_tabLinkParams.SuspendLayout();
            this.m_gbPasses.SuspendLayout();
            this.m_gbFirstEntryLastExit.SuspendLayout();
            this.m_gbGaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).BeginInit();
            this.m_gbSlices.SuspendLayout();
            this.m_tabCollisionControlParams.SuspendLayout();
            this.m_pnlGougeCheck.SuspendLayout();
            this.m_pnlB4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy4)).BeginInit();
            this.m_pnlB3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy3)).BeginInit();
            this.m_pnlB2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy2)).BeginInit();
            this.m_pnlB1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy1)).BeginInit();
            this.m_tabRoughingParams.SuspendLayout();
            this.m_tabOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_txtSurfaceTolerance4
            // 
            resources.ApplyResources(this.m_txtSurfaceTolerance4, "m_txtSurfaceTolerance4");
            this.m_txtSurfaceTolerance4.Name = "m_txtSurfaceTolerance4";
            this.m_txtSurfaceTolerance4.TextChanged += new System.EventHandler(this.m_txtSurfaceTolerance4_TextChanged);
            this.m_txtSurfaceTolerance4.Leave += new System.EventHandler(this.m_txtSurfaceTolerance4_Leave);
            this.m_txtSurfaceTolerance4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceTolerance4_KeyPress);
            // 
            // m_txtStockToLeave4
            // 
            resources.ApplyResources(this.m_txtStockToLeave4, "m_txtStockToLeave4");
            this.m_txtStockToLeave4.Name = "m_txtStockToLeave4";
            this.m_txtStockToLeave4.TextChanged += new System.EventHandler(this.m_txtStockToLeave4_TextChanged);
            this.m_txtStockToLeave4.Leave += new System.EventHandler(this.m_txtStockToLeave4_Leave);
            this.m_txtStockToLeave4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtStockToLeave4_KeyPress);
            // 
            // m_chkDriveSurfaces4
            // 
            resources.ApplyResources(this.m_chkDriveSurfaces4, "m_chkDriveSurfaces4");
            this.m_chkDriveSurfaces4.Name = "m_chkDriveSurfaces4";
            this.m_chkDriveSurfaces4.UseVisualStyleBackColor = true;
            this.m_chkDriveSurfaces4.CheckedChanged += new System.EventHandler(this.m_chkDriveSurfaces4_CheckedChanged);
            // 
            // m_chkCheckSurfaces4
            // 
            resources.ApplyResources(this.m_chkCheckSurfaces4, "m_chkCheckSurfaces4");
            this.m_chkCheckSurfaces4.Name = "m_chkCheckSurfaces4";
            this.m_chkCheckSurfaces4.UseVisualStyleBackColor = true;
            this.m_chkCheckSurfaces4.CheckedChanged += new System.EventHandler(this.m_chkCheckSurfaces4_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // m_lblStockToLeave4
            // 
            resources.ApplyResources(this.m_lblStockToLeave4, "m_lblStockToLeave4");
            this.m_lblStockToLeave4.Name = "m_lblStockToLeave4";
            // 
            // m_pnlA4
            // 
            m_pnlA4.Controls.Add(this.m_txtSurfaceTolerance4);
            m_pnlA4.Controls.Add(this.m_txtStockToLeave4);
            m_pnlA4.Controls.Add(this.m_chkDriveSurfaces4);
            m_pnlA4.Controls.Add(this.m_chkCheckSurfaces4);
            m_pnlA4.Controls.Add(this.label4);
            m_pnlA4.Controls.Add(this.m_lblStockToLeave4);
            resources.ApplyResources(m_pnlA4, "m_pnlA4");
            m_pnlA4.Name = "m_pnlA4";
            // 
            // m_txtSurfaceTolerance3
            // 
            resources.ApplyResources(this.m_txtSurfaceTolerance3, "m_txtSurfaceTolerance3");
            this.m_txtSurfaceTolerance3.Name = "m_txtSurfaceTolerance3";
            this.m_txtSurfaceTolerance3.TextChanged += new System.EventHandler(this.m_txtSurfaceTolerance3_TextChanged);
            this.m_txtSurfaceTolerance3.Leave += new System.EventHandler(this.m_txtSurfaceTolerance3_Leave);
            this.m_txtSurfaceTolerance3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceTolerance3_KeyPress);
            // 
            // m_txtStockToLeave3
            // 
            resources.ApplyResources(this.m_txtStockToLeave3, "m_txtStockToLeave3");
            this.m_txtStockToLeave3.Name = "m_txtStockToLeave3";
            this.m_txtStockToLeave3.TextChanged += new System.EventHandler(this.m_txtStockToLeave3_TextChanged);
            this.m_txtStockToLeave3.Leave += new System.EventHandler(this.m_txtStockToLeave3_Leave);
            this.m_txtStockToLeave3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtStockToLeave3_KeyPress);
            // 
            // m_chkDriveSurfaces3
            // 
            resources.ApplyResources(this.m_chkDriveSurfaces3, "m_chkDriveSurfaces3");
            this.m_chkDriveSurfaces3.Name = "m_chkDriveSurfaces3";
            this.m_chkDriveSurfaces3.UseVisualStyleBackColor = true;
            this.m_chkDriveSurfaces3.CheckedChanged += new System.EventHandler(this.m_chkDriveSurfaces3_CheckedChanged);
            // 
            // m_chkCheckSurfaces3
            // 
            resources.ApplyResources(this.m_chkCheckSurfaces3, "m_chkCheckSurfaces3");
            this.m_chkCheckSurfaces3.Name = "m_chkCheckSurfaces3";
            this.m_chkCheckSurfaces3.UseVisualStyleBackColor = true;
            this.m_chkCheckSurfaces3.CheckedChanged += new System.EventHandler(this.m_chkCheckSurfaces3_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // m_lblStockToLeave3
            // 
            resources.ApplyResources(this.m_lblStockToLeave3, "m_lblStockToLeave3");
            this.m_lblStockToLeave3.Name = "m_lblStockToLeave3";
            // 
            // m_pnlA3
            // 
            m_pnlA3.Controls.Add(this.m_txtSurfaceTolerance3);
            m_pnlA3.Controls.Add(this.m_txtStockToLeave3);
            m_pnlA3.Controls.Add(this.m_chkDriveSurfaces3);
            m_pnlA3.Controls.Add(this.m_chkCheckSurfaces3);
            m_pnlA3.Controls.Add(this.label3);
            m_pnlA3.Controls.Add(this.m_lblStockToLeave3);
            resources.ApplyResources(m_pnlA3, "m_pnlA3");
            m_pnlA3.Name = "m_pnlA3";
            // 
            // m_txtSurfaceTolerance2
            // 
            resources.ApplyResources(this.m_txtSurfaceTolerance2, "m_txtSurfaceTolerance2");
            this.m_txtSurfaceTolerance2.Name = "m_txtSurfaceTolerance2";
            this.m_txtSurfaceTolerance2.TextChanged += new System.EventHandler(this.m_txtSurfaceTolerance2_TextChanged);
            this.m_txtSurfaceTolerance2.Leave += new System.EventHandler(this.m_txtSurfaceTolerance2_Leave);
            this.m_txtSurfaceTolerance2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceTolerance2_KeyPress);
            // 
            // m_txtStockToLeave2
            // 
            resources.ApplyResources(this.m_txtStockToLeave2, "m_txtStockToLeave2");
            this.m_txtStockToLeave2.Name = "m_txtStockToLeave2";
            this.m_txtStockToLeave2.TextChanged += new System.EventHandler(this.m_txtStockToLeave2_TextChanged);
            this.m_txtStockToLeave2.Leave += new System.EventHandler(this.m_txtStockToLeave2_Leave);
            this.m_txtStockToLeave2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtStockToLeave2_KeyPress);
            // 
            // m_chkDriveSurfaces2
            // 
            resources.ApplyResources(this.m_chkDriveSurfaces2, "m_chkDriveSurfaces2");
            this.m_chkDriveSurfaces2.Name = "m_chkDriveSurfaces2";
            this.m_chkDriveSurfaces2.UseVisualStyleBackColor = true;
            this.m_chkDriveSurfaces2.CheckedChanged += new System.EventHandler(this.m_chkDriveSurfaces2_CheckedChanged);
            // 
            // m_chkCheckSurfaces2
            // 
            resources.ApplyResources(this.m_chkCheckSurfaces2, "m_chkCheckSurfaces2");
            this.m_chkCheckSurfaces2.Name = "m_chkCheckSurfaces2";
            this.m_chkCheckSurfaces2.UseVisualStyleBackColor = true;
            this.m_chkCheckSurfaces2.CheckedChanged += new System.EventHandler(this.m_chkCheckSurfaces2_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // m_lblStockToLeave2
            // 
            resources.ApplyResources(this.m_lblStockToLeave2, "m_lblStockToLeave2");
            this.m_lblStockToLeave2.Name = "m_lblStockToLeave2";
            // 
            // m_pnlA2
            // 
            m_pnlA2.Controls.Add(this.m_txtSurfaceTolerance2);
            m_pnlA2.Controls.Add(this.m_txtStockToLeave2);
            m_pnlA2.Controls.Add(this.m_chkDriveSurfaces2);
            m_pnlA2.Controls.Add(this.m_chkCheckSurfaces2);
            m_pnlA2.Controls.Add(this.label2);
            m_pnlA2.Controls.Add(this.m_lblStockToLeave2);
            resources.ApplyResources(m_pnlA2, "m_pnlA2");
            m_pnlA2.Name = "m_pnlA2";
            // 
            // m_lblGougeCheckStrategy
            // 
            resources.ApplyResources(m_lblGougeCheckStrategy, "m_lblGougeCheckStrategy");
            m_lblGougeCheckStrategy.Name = "m_lblGougeCheckStrategy";
            // 
            // m_lblGougeCheckAppliedTo
            // 
            resources.ApplyResources(m_lblGougeCheckAppliedTo, "m_lblGougeCheckAppliedTo");
            m_lblGougeCheckAppliedTo.Name = "m_lblGougeCheckAppliedTo";
            // 
            // m_txtSurfaceTolerance1
            // 
            resources.ApplyResources(this.m_txtSurfaceTolerance1, "m_txtSurfaceTolerance1");
            this.m_txtSurfaceTolerance1.Name = "m_txtSurfaceTolerance1";
            this.m_txtSurfaceTolerance1.TextChanged += new System.EventHandler(this.m_txtSurfaceTolerance1_TextChanged);
            this.m_txtSurfaceTolerance1.Leave += new System.EventHandler(this.m_txtSurfaceTolerance1_Leave);
            this.m_txtSurfaceTolerance1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceTolerance1_KeyPress);
            // 
            // m_txtStockToLeave1
            // 
            resources.ApplyResources(this.m_txtStockToLeave1, "m_txtStockToLeave1");
            this.m_txtStockToLeave1.Name = "m_txtStockToLeave1";
            this.m_txtStockToLeave1.TextChanged += new System.EventHandler(this.m_txtStockToLeave1_TextChanged);
            this.m_txtStockToLeave1.Leave += new System.EventHandler(this.m_txtStockToLeave1_Leave);
            this.m_txtStockToLeave1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtStockToLeave1_KeyPress);
            // 
            // m_chkDriveSurfaces1
            // 
            resources.ApplyResources(this.m_chkDriveSurfaces1, "m_chkDriveSurfaces1");
            this.m_chkDriveSurfaces1.Name = "m_chkDriveSurfaces1";
            this.m_chkDriveSurfaces1.UseVisualStyleBackColor = true;
            this.m_chkDriveSurfaces1.CheckedChanged += new System.EventHandler(this.m_chkDriveSurfaces1_CheckedChanged);
            // 
            // m_chkCheckSurfaces1
            // 
            resources.ApplyResources(this.m_chkCheckSurfaces1, "m_chkCheckSurfaces1");
            this.m_chkCheckSurfaces1.Name = "m_chkCheckSurfaces1";
            this.m_chkCheckSurfaces1.UseVisualStyleBackColor = true;
            this.m_chkCheckSurfaces1.CheckedChanged += new System.EventHandler(this.m_chkCheckSurfaces1_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_lblStockToLeave1
            // 
            resources.ApplyResources(this.m_lblStockToLeave1, "m_lblStockToLeave1");
            this.m_lblStockToLeave1.Name = "m_lblStockToLeave1";
            // 
            // m_pnlA1
            // 
            m_pnlA1.Controls.Add(this.m_txtSurfaceTolerance1);
            m_pnlA1.Controls.Add(this.m_txtStockToLeave1);
            m_pnlA1.Controls.Add(this.m_chkDriveSurfaces1);
            m_pnlA1.Controls.Add(this.m_chkCheckSurfaces1);
            m_pnlA1.Controls.Add(this.label1);
            m_pnlA1.Controls.Add(this.m_lblStockToLeave1);
            resources.ApplyResources(m_pnlA1, "m_pnlA1");
            m_pnlA1.Name = "m_pnlA1";
            // 
            // m_lblGapsLarge
            // 
            resources.ApplyResources(m_lblGapsLarge, "m_lblGapsLarge");
            m_lblGapsLarge.Name = "m_lblGapsLarge";
            // 
            // m_lblGapsSmall
            // 
            resources.ApplyResources(m_lblGapsSmall, "m_lblGapsSmall");
            m_lblGapsSmall.Name = "m_lblGapsSmall";
            // 
            // m_lblSlicesLarge
            // 
            resources.ApplyResources(m_lblSlicesLarge, "m_lblSlicesLarge");
            m_lblSlicesLarge.Name = "m_lblSlicesLarge";
            // 
            // m_lblSlicesSmall
            // 
            resources.ApplyResources(m_lblSlicesSmall, "m_lblSlicesSmall");
            m_lblSlicesSmall.Name = "m_lblSlicesSmall";
            // 
            // m_lblLeadsFirstEntry
            // 
            resources.ApplyResources(m_lblLeadsFirstEntry, "m_lblLeadsFirstEntry");
            m_lblLeadsFirstEntry.Name = "m_lblLeadsFirstEntry";
            // 
            // m_lblLeadsLastExit
            // 
            resources.ApplyResources(m_lblLeadsLastExit, "m_lblLeadsLastExit");
            m_lblLeadsLastExit.Name = "m_lblLeadsLastExit";
            // 
            // m_lblMoveSizeSmallSlices
            // 
            resources.ApplyResources(m_lblMoveSizeSmallSlices, "m_lblMoveSizeSmallSlices");
            m_lblMoveSizeSmallSlices.Name = "m_lblMoveSizeSmallSlices";
            // 
            // m_lblGapSizeSmallGaps
            // 
            resources.ApplyResources(m_lblGapSizeSmallGaps, "m_lblGapSizeSmallGaps");
            m_lblGapSizeSmallGaps.Name = "m_lblGapSizeSmallGaps";
            // 
            // m_lblMoveSizeSmallPasses
            // 
            resources.ApplyResources(m_lblMoveSizeSmallPasses, "m_lblMoveSizeSmallPasses");
            m_lblMoveSizeSmallPasses.Name = "m_lblMoveSizeSmallPasses";
            // 
            // m_lblPassesLarge
            // 
            resources.ApplyResources(m_lblPassesLarge, "m_lblPassesLarge");
            m_lblPassesLarge.Name = "m_lblPassesLarge";
            // 
            // m_lblPassesSmall
            // 
            resources.ApplyResources(m_lblPassesSmall, "m_lblPassesSmall");
            m_lblPassesSmall.Name = "m_lblPassesSmall";
            // 
            // m_lblShiftFront
            // 
            resources.ApplyResources(m_lblShiftFront, "m_lblShiftFront");
            m_lblShiftFront.Name = "m_lblShiftFront";
            // 
            // m_lblShiftSide
            // 
            resources.ApplyResources(m_lblShiftSide, "m_lblShiftSide");
            m_lblShiftSide.Name = "m_lblShiftSide";
            // 
            // m_tabToolParams
            // 
            m_tabToolParams.Controls.Add(this.m_picOpType);
            m_tabToolParams.Controls.Add(this.m_chkCalcSpeedAuto);
            m_tabToolParams.Controls.Add(this.m_gbSeparator1);
            m_tabToolParams.Controls.Add(this.m_cbCoolant);
            m_tabToolParams.Controls.Add(this.m_cbSpindleDirection);
            m_tabToolParams.Controls.Add(this.m_cbSpindle);
            m_tabToolParams.Controls.Add(this.m_cbTurret);
            m_tabToolParams.Controls.Add(this.m_txtToolNumber);
            m_tabToolParams.Controls.Add(this.m_rbProgramToToolTip);
            m_tabToolParams.Controls.Add(this.m_lblSelectedTool);
            m_tabToolParams.Controls.Add(this.m_btnSelectTool);
            m_tabToolParams.Controls.Add(this.m_btnSelectMaterial);
            m_tabToolParams.Controls.Add(this.m_lblSelectedMaterial);
            m_tabToolParams.Controls.Add(this.m_rbProgramToToolCenter);
            m_tabToolParams.Controls.Add(this.m_txtLengthOffset);
            m_tabToolParams.Controls.Add(this.m_txtDiameterOffset);
            m_tabToolParams.Controls.Add(this.m_txtWorkOffset);
            m_tabToolParams.Controls.Add(this.m_txtFeedRate);
            m_tabToolParams.Controls.Add(this.m_txtSpindleSpeed);
            m_tabToolParams.Controls.Add(this.m_txtPlungeRate);
            m_tabToolParams.Controls.Add(this.m_txtHighFeedRate);
            m_tabToolParams.Controls.Add(this.m_cbFeedRate);
            m_tabToolParams.Controls.Add(this.m_gbSeparator2);
            m_tabToolParams.Controls.Add(this.m_txtProgramNumber);
            m_tabToolParams.Controls.Add(this.m_btnInsertPostProcessorCommand);
            m_tabToolParams.Controls.Add(this.m_btnComments);
            m_tabToolParams.Controls.Add(this.m_txtGaugeLengthZ);
            m_tabToolParams.Controls.Add(this.m_txtGaugeLengthX);
            m_tabToolParams.Controls.Add(this.m_txtCornerRadius);
            m_tabToolParams.Controls.Add(this.m_txtToolDiameter);
            m_tabToolParams.Controls.Add(this.m_txtNumberOfFlutes);
            m_tabToolParams.Controls.Add(this.m_lblSurfaceSpeedVal);
            m_tabToolParams.Controls.Add(this.m_lblChipLoadPerFlute);
            m_tabToolParams.Controls.Add(this.m_btnCalcSpeed);
            m_tabToolParams.Controls.Add(this.m_txtFeedChipLoad);
            m_tabToolParams.Controls.Add(this.m_txtSurfaceSpeed);
            m_tabToolParams.Controls.Add(this.m_txtPlungeChipLoad);
            m_tabToolParams.Controls.Add(this.m_cbToolMaterial);
            m_tabToolParams.Controls.Add(m_lblCoolant);
            m_tabToolParams.Controls.Add(m_lblSpindle);
            m_tabToolParams.Controls.Add(m_lblTurret);
            m_tabToolParams.Controls.Add(m_lblToolNumber);
            m_tabToolParams.Controls.Add(this.m_lblProgramToTool);
            m_tabToolParams.Controls.Add(m_lblLengthOffset);
            m_tabToolParams.Controls.Add(m_lblDiameterOffset);
            m_tabToolParams.Controls.Add(m_lblWorkOffset);
            m_tabToolParams.Controls.Add(m_lblFeedRate);
            m_tabToolParams.Controls.Add(m_lblHighFeedRate);
            m_tabToolParams.Controls.Add(m_lblPlungeRate);
            m_tabToolParams.Controls.Add(m_lblSpindleSpeed);
            m_tabToolParams.Controls.Add(this.m_lblProgramNumber);
            m_tabToolParams.Controls.Add(this.m_lblComments);
            m_tabToolParams.Controls.Add(m_lblGaugeLengthZ);
            m_tabToolParams.Controls.Add(m_lblGaugeLengthX);
            m_tabToolParams.Controls.Add(m_lblCornerRadius);
            m_tabToolParams.Controls.Add(m_lblToolDiameter);
            m_tabToolParams.Controls.Add(m_lblNumberOfFlutes);
            m_tabToolParams.Controls.Add(m_lblSurfaceSpeed);
            m_tabToolParams.Controls.Add(m_lblChipLoad);
            m_tabToolParams.Controls.Add(m_lblToolMaterial);
            m_tabToolParams.Controls.Add(m_lblFeedChipLoad);
            m_tabToolParams.Controls.Add(m_lblPlungeChipLoad);
            m_tabToolParams.Controls.Add(m_lblSurfaceSpeedTxt);
            resources.ApplyResources(m_tabToolParams, "m_tabToolParams");
            m_tabToolParams.Name = "m_tabToolParams";
            m_tabToolParams.UseVisualStyleBackColor = true;
            m_tabToolParams.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TabPage_HelpRequested);
            // 
            // m_picOpType
            // 
            resources.ApplyResources(this.m_picOpType, "m_picOpType");
            this.m_picOpType.Name = "m_picOpType";
            this.m_picOpType.TabStop = false;
            // 
            // m_chkCalcSpeedAuto
            // 
            this.m_chkCalcSpeedAuto.CausesValidation = false;
            this.m_chkCalcSpeedAuto.Checked = true;
            this.m_chkCalcSpeedAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.m_chkCalcSpeedAuto, "m_chkCalcSpeedAuto");
            this.m_chkCalcSpeedAuto.Name = "m_chkCalcSpeedAuto";
            this.m_chkCalcSpeedAuto.CheckedChanged += new System.EventHandler(this.m_chkCalcSpeedAuto_CheckedChanged);
            // 
            // m_gbSeparator1
            // 
            resources.ApplyResources(this.m_gbSeparator1, "m_gbSeparator1");
            this.m_gbSeparator1.Name = "m_gbSeparator1";
            this.m_gbSeparator1.TabStop = false;
            // 
            // m_cbCoolant
            // 
            this.m_cbCoolant.CausesValidation = false;
            this.m_cbCoolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCoolant, "m_cbCoolant");
            this.m_cbCoolant.Name = "m_cbCoolant";
            this.m_cbCoolant.SelectedIndexChanged += new System.EventHandler(this.m_cbCoolant_SelectedIndexChanged);
            // 
            // m_cbSpindleDirection
            // 
            this.m_cbSpindleDirection.CausesValidation = false;
            this.m_cbSpindleDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSpindleDirection, "m_cbSpindleDirection");
            this.m_cbSpindleDirection.Name = "m_cbSpindleDirection";
            this.m_cbSpindleDirection.SelectedIndexChanged += new System.EventHandler(this.m_cbSpindleDirection_SelectedIndexChanged);
            // 
            // m_cbSpindle
            // 
            this.m_cbSpindle.BackColor = System.Drawing.SystemColors.Window;
            this.m_cbSpindle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.m_cbSpindle, "m_cbSpindle");
            this.m_cbSpindle.Name = "m_cbSpindle";
            this.m_cbSpindle.SelectedIndexChanged += new System.EventHandler(this.m_cbSpindle_SelectedIndexChanged);
            // 
            // m_cbTurret
            // 
            this.m_cbTurret.BackColor = System.Drawing.SystemColors.Window;
            this.m_cbTurret.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.m_cbTurret, "m_cbTurret");
            this.m_cbTurret.Name = "m_cbTurret";
            this.m_cbTurret.SelectedIndexChanged += new System.EventHandler(this.m_cbTurret_SelectedIndexChanged);
            // 
            // m_txtToolNumber
            // 
            resources.ApplyResources(this.m_txtToolNumber, "m_txtToolNumber");
            this.m_txtToolNumber.Name = "m_txtToolNumber";
            this.m_txtToolNumber.TextChanged += new System.EventHandler(this.m_txtToolNumber_TextChanged);
            this.m_txtToolNumber.Leave += new System.EventHandler(this.m_txtToolNumber_Leave);
            this.m_txtToolNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtToolNumber_KeyPress);
            // 
            // m_rbProgramToToolTip
            // 
            this.m_rbProgramToToolTip.CausesValidation = false;
            this.m_rbProgramToToolTip.Checked = true;
            resources.ApplyResources(this.m_rbProgramToToolTip, "m_rbProgramToToolTip");
            this.m_rbProgramToToolTip.Name = "m_rbProgramToToolTip";
            this.m_rbProgramToToolTip.TabStop = true;
            this.m_rbProgramToToolTip.CheckedChanged += new System.EventHandler(this.m_rbProgramToToolTip_CheckedChanged);
            // 
            // m_lblSelectedTool
            // 
            resources.ApplyResources(this.m_lblSelectedTool, "m_lblSelectedTool");
            this.m_lblSelectedTool.Name = "m_lblSelectedTool";
            // 
            // m_btnSelectTool
            // 
            this.m_btnSelectTool.CausesValidation = false;
            resources.ApplyResources(this.m_btnSelectTool, "m_btnSelectTool");
            this.m_btnSelectTool.Name = "m_btnSelectTool";
            this.m_btnSelectTool.Click += new System.EventHandler(this.m_btnSelectTool_Click);
            // 
            // m_btnSelectMaterial
            // 
            this.m_btnSelectMaterial.CausesValidation = false;
            resources.ApplyResources(this.m_btnSelectMaterial, "m_btnSelectMaterial");
            this.m_btnSelectMaterial.Name = "m_btnSelectMaterial";
            this.m_btnSelectMaterial.Click += new System.EventHandler(this.m_btnSelectMaterial_Click);
            // 
            // m_lblSelectedMaterial
            // 
            resources.ApplyResources(this.m_lblSelectedMaterial, "m_lblSelectedMaterial");
            this.m_lblSelectedMaterial.Name = "m_lblSelectedMaterial";
            // 
            // m_rbProgramToToolCenter
            // 
            this.m_rbProgramToToolCenter.CausesValidation = false;
            resources.ApplyResources(this.m_rbProgramToToolCenter, "m_rbProgramToToolCenter");
            this.m_rbProgramToToolCenter.Name = "m_rbProgramToToolCenter";
            this.m_rbProgramToToolCenter.CheckedChanged += new System.EventHandler(this.m_rbProgramToToolCenter_CheckedChanged);
            // 
            // m_txtLengthOffset
            // 
            resources.ApplyResources(this.m_txtLengthOffset, "m_txtLengthOffset");
            this.m_txtLengthOffset.Name = "m_txtLengthOffset";
            this.m_txtLengthOffset.TextChanged += new System.EventHandler(this.m_txtLengthOffset_TextChanged);
            this.m_txtLengthOffset.Leave += new System.EventHandler(this.m_txtLengthOffset_Leave);
            this.m_txtLengthOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtLengthOffset_KeyPress);
            // 
            // m_txtDiameterOffset
            // 
            resources.ApplyResources(this.m_txtDiameterOffset, "m_txtDiameterOffset");
            this.m_txtDiameterOffset.Name = "m_txtDiameterOffset";
            this.m_txtDiameterOffset.TextChanged += new System.EventHandler(this.m_txtDiameterOffset_TextChanged);
            this.m_txtDiameterOffset.Leave += new System.EventHandler(this.m_txtDiameterOffset_Leave);
            this.m_txtDiameterOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDiameterOffset_KeyPress);
            // 
            // m_txtWorkOffset
            // 
            resources.ApplyResources(this.m_txtWorkOffset, "m_txtWorkOffset");
            this.m_txtWorkOffset.Name = "m_txtWorkOffset";
            this.m_txtWorkOffset.TextChanged += new System.EventHandler(this.m_txtWorkOffset_TextChanged);
            this.m_txtWorkOffset.Leave += new System.EventHandler(this.m_txtWorkOffset_Leave);
            this.m_txtWorkOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtWorkOffset_KeyPress);
            // 
            // m_txtFeedRate
            // 
            resources.ApplyResources(this.m_txtFeedRate, "m_txtFeedRate");
            this.m_txtFeedRate.Name = "m_txtFeedRate";
            this.m_txtFeedRate.TextChanged += new System.EventHandler(this.m_txtFeedRate_TextChanged);
            this.m_txtFeedRate.Leave += new System.EventHandler(this.m_txtFeedRate_Leave);
            this.m_txtFeedRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtFeedRate_KeyPress);
            // 
            // m_txtSpindleSpeed
            // 
            resources.ApplyResources(this.m_txtSpindleSpeed, "m_txtSpindleSpeed");
            this.m_txtSpindleSpeed.Name = "m_txtSpindleSpeed";
            this.m_txtSpindleSpeed.TextChanged += new System.EventHandler(this.m_txtSpindleSpeed_TextChanged);
            this.m_txtSpindleSpeed.Leave += new System.EventHandler(this.m_txtSpindleSpeed_Leave);
            this.m_txtSpindleSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSpindleSpeed_KeyPress);
            // 
            // m_txtPlungeRate
            // 
            resources.ApplyResources(this.m_txtPlungeRate, "m_txtPlungeRate");
            this.m_txtPlungeRate.Name = "m_txtPlungeRate";
            this.m_txtPlungeRate.TextChanged += new System.EventHandler(this.m_txtPlungeRate_TextChanged);
            this.m_txtPlungeRate.Leave += new System.EventHandler(this.m_txtPlungeRate_Leave);
            this.m_txtPlungeRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPlungeRate_KeyPress);
            // 
            // m_txtHighFeedRate
            // 
            resources.ApplyResources(this.m_txtHighFeedRate, "m_txtHighFeedRate");
            this.m_txtHighFeedRate.Name = "m_txtHighFeedRate";
            this.m_txtHighFeedRate.TextChanged += new System.EventHandler(this.m_txtHighFeedRate_TextChanged);
            this.m_txtHighFeedRate.Leave += new System.EventHandler(this.m_txtHighFeedRate_Leave);
            this.m_txtHighFeedRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtHighFeedRate_KeyPress);
            // 
            // m_cbFeedRate
            // 
            this.m_cbFeedRate.CausesValidation = false;
            this.m_cbFeedRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbFeedRate, "m_cbFeedRate");
            this.m_cbFeedRate.Name = "m_cbFeedRate";
            this.m_cbFeedRate.SelectedIndexChanged += new System.EventHandler(this.m_cbFeedRate_SelectedIndexChanged);
            // 
            // m_gbSeparator2
            // 
            resources.ApplyResources(this.m_gbSeparator2, "m_gbSeparator2");
            this.m_gbSeparator2.Name = "m_gbSeparator2";
            this.m_gbSeparator2.TabStop = false;
            // 
            // m_txtProgramNumber
            // 
            resources.ApplyResources(this.m_txtProgramNumber, "m_txtProgramNumber");
            this.m_txtProgramNumber.Name = "m_txtProgramNumber";
            this.m_txtProgramNumber.TextChanged += new System.EventHandler(this.m_txtProgramNumber_TextChanged);
            this.m_txtProgramNumber.Leave += new System.EventHandler(this.m_txtProgramNumber_Leave);
            this.m_txtProgramNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtProgramNumber_KeyPress);
            // 
            // m_btnInsertPostProcessorCommand
            // 
            this.m_btnInsertPostProcessorCommand.CausesValidation = false;
            resources.ApplyResources(this.m_btnInsertPostProcessorCommand, "m_btnInsertPostProcessorCommand");
            this.m_btnInsertPostProcessorCommand.Name = "m_btnInsertPostProcessorCommand";
            this.m_btnInsertPostProcessorCommand.Click += new System.EventHandler(this.m_btnInsertPostProcessorCommand_Click);
            // 
            // m_btnComments
            // 
            this.m_btnComments.CausesValidation = false;
            resources.ApplyResources(this.m_btnComments, "m_btnComments");
            this.m_btnComments.Name = "m_btnComments";
            this.m_btnComments.Click += new System.EventHandler(this.m_btnComments_Click);
            // 
            // m_txtGaugeLengthZ
            // 
            resources.ApplyResources(this.m_txtGaugeLengthZ, "m_txtGaugeLengthZ");
            this.m_txtGaugeLengthZ.Name = "m_txtGaugeLengthZ";
            this.m_txtGaugeLengthZ.TextChanged += new System.EventHandler(this.m_txtGaugeLengthZ_TextChanged);
            this.m_txtGaugeLengthZ.Leave += new System.EventHandler(this.m_txtGaugeLengthZ_Leave);
            this.m_txtGaugeLengthZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtGaugeLengthZ_KeyPress);
            // 
            // m_txtGaugeLengthX
            // 
            this.m_txtGaugeLengthX.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtGaugeLengthX.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.m_txtGaugeLengthX, "m_txtGaugeLengthX");
            this.m_txtGaugeLengthX.Name = "m_txtGaugeLengthX";
            this.m_txtGaugeLengthX.TextChanged += new System.EventHandler(this.m_txtGaugeLengthX_TextChanged);
            this.m_txtGaugeLengthX.Leave += new System.EventHandler(this.m_txtGaugeLengthX_Leave);
            this.m_txtGaugeLengthX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtGaugeLengthX_KeyPress);
            // 
            // m_txtCornerRadius
            // 
            resources.ApplyResources(this.m_txtCornerRadius, "m_txtCornerRadius");
            this.m_txtCornerRadius.Name = "m_txtCornerRadius";
            this.m_txtCornerRadius.TextChanged += new System.EventHandler(this.m_txtCornerRadius_TextChanged);
            this.m_txtCornerRadius.Leave += new System.EventHandler(this.m_txtCornerRadius_Leave);
            this.m_txtCornerRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtCornerRadius_KeyPress);
            // 
            // m_txtToolDiameter
            // 
            resources.ApplyResources(this.m_txtToolDiameter, "m_txtToolDiameter");
            this.m_txtToolDiameter.Name = "m_txtToolDiameter";
            this.m_txtToolDiameter.TextChanged += new System.EventHandler(this.m_txtToolDiameter_TextChanged);
            this.m_txtToolDiameter.Leave += new System.EventHandler(this.m_txtToolDiameter_Leave);
            this.m_txtToolDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtToolDiameter_KeyPress);
            // 
            // m_txtNumberOfFlutes
            // 
            resources.ApplyResources(this.m_txtNumberOfFlutes, "m_txtNumberOfFlutes");
            this.m_txtNumberOfFlutes.Name = "m_txtNumberOfFlutes";
            this.m_txtNumberOfFlutes.TextChanged += new System.EventHandler(this.m_txtNumberOfFlutes_TextChanged);
            this.m_txtNumberOfFlutes.Leave += new System.EventHandler(this.m_txtNumberOfFlutes_Leave);
            this.m_txtNumberOfFlutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtNumberOfFlutes_KeyPress);
            // 
            // m_lblSurfaceSpeedVal
            // 
            resources.ApplyResources(this.m_lblSurfaceSpeedVal, "m_lblSurfaceSpeedVal");
            this.m_lblSurfaceSpeedVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_lblSurfaceSpeedVal.Name = "m_lblSurfaceSpeedVal";
            // 
            // m_lblChipLoadPerFlute
            // 
            resources.ApplyResources(this.m_lblChipLoadPerFlute, "m_lblChipLoadPerFlute");
            this.m_lblChipLoadPerFlute.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_lblChipLoadPerFlute.Name = "m_lblChipLoadPerFlute";
            // 
            // m_btnCalcSpeed
            // 
            this.m_btnCalcSpeed.CausesValidation = false;
            resources.ApplyResources(this.m_btnCalcSpeed, "m_btnCalcSpeed");
            this.m_btnCalcSpeed.Name = "m_btnCalcSpeed";
            this.m_btnCalcSpeed.Click += new System.EventHandler(this.m_btnCalcSpeed_Click);
            // 
            // m_txtFeedChipLoad
            // 
            resources.ApplyResources(this.m_txtFeedChipLoad, "m_txtFeedChipLoad");
            this.m_txtFeedChipLoad.Name = "m_txtFeedChipLoad";
            this.m_txtFeedChipLoad.TextChanged += new System.EventHandler(this.m_txtFeedChipLoad_TextChanged);
            this.m_txtFeedChipLoad.Leave += new System.EventHandler(this.m_txtFeedChipLoad_Leave);
            this.m_txtFeedChipLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtFeedChipLoad_KeyPress);
            // 
            // m_txtSurfaceSpeed
            // 
            resources.ApplyResources(this.m_txtSurfaceSpeed, "m_txtSurfaceSpeed");
            this.m_txtSurfaceSpeed.Name = "m_txtSurfaceSpeed";
            this.m_txtSurfaceSpeed.TextChanged += new System.EventHandler(this.m_txtSurfaceSpeed_TextChanged);
            this.m_txtSurfaceSpeed.Leave += new System.EventHandler(this.m_txtSurfaceSpeed_Leave);
            this.m_txtSurfaceSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceSpeed_KeyPress);
            // 
            // m_txtPlungeChipLoad
            // 
            resources.ApplyResources(this.m_txtPlungeChipLoad, "m_txtPlungeChipLoad");
            this.m_txtPlungeChipLoad.Name = "m_txtPlungeChipLoad";
            this.m_txtPlungeChipLoad.TextChanged += new System.EventHandler(this.m_txtPlungeChipLoad_TextChanged);
            this.m_txtPlungeChipLoad.Leave += new System.EventHandler(this.m_txtPlungeChipLoad_Leave);
            this.m_txtPlungeChipLoad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPlungeChipLoad_KeyPress);
            // 
            // m_cbToolMaterial
            // 
            this.m_cbToolMaterial.CausesValidation = false;
            this.m_cbToolMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbToolMaterial, "m_cbToolMaterial");
            this.m_cbToolMaterial.Name = "m_cbToolMaterial";
            this.m_cbToolMaterial.SelectedIndexChanged += new System.EventHandler(this.m_cbToolMaterial_SelectedIndexChanged);
            // 
            // m_lblCoolant
            // 
            resources.ApplyResources(m_lblCoolant, "m_lblCoolant");
            m_lblCoolant.Name = "m_lblCoolant";
            // 
            // m_lblSpindle
            // 
            resources.ApplyResources(m_lblSpindle, "m_lblSpindle");
            m_lblSpindle.Name = "m_lblSpindle";
            // 
            // m_lblTurret
            // 
            resources.ApplyResources(m_lblTurret, "m_lblTurret");
            m_lblTurret.Name = "m_lblTurret";
            // 
            // m_lblToolNumber
            // 
            resources.ApplyResources(m_lblToolNumber, "m_lblToolNumber");
            m_lblToolNumber.Name = "m_lblToolNumber";
            // 
            // m_lblProgramToTool
            // 
            resources.ApplyResources(this.m_lblProgramToTool, "m_lblProgramToTool");
            this.m_lblProgramToTool.Name = "m_lblProgramToTool";
            // 
            // m_lblLengthOffset
            // 
            resources.ApplyResources(m_lblLengthOffset, "m_lblLengthOffset");
            m_lblLengthOffset.Name = "m_lblLengthOffset";
            // 
            // m_lblDiameterOffset
            // 
            resources.ApplyResources(m_lblDiameterOffset, "m_lblDiameterOffset");
            m_lblDiameterOffset.Name = "m_lblDiameterOffset";
            // 
            // m_lblWorkOffset
            // 
            resources.ApplyResources(m_lblWorkOffset, "m_lblWorkOffset");
            m_lblWorkOffset.Name = "m_lblWorkOffset";
            // 
            // m_lblFeedRate
            // 
            resources.ApplyResources(m_lblFeedRate, "m_lblFeedRate");
            m_lblFeedRate.Name = "m_lblFeedRate";
            // 
            // m_lblHighFeedRate
            // 
            resources.ApplyResources(m_lblHighFeedRate, "m_lblHighFeedRate");
            m_lblHighFeedRate.Name = "m_lblHighFeedRate";
            // 
            // m_lblPlungeRate
            // 
            resources.ApplyResources(m_lblPlungeRate, "m_lblPlungeRate");
            m_lblPlungeRate.Name = "m_lblPlungeRate";
            // 
            // m_lblSpindleSpeed
            // 
            resources.ApplyResources(m_lblSpindleSpeed, "m_lblSpindleSpeed");
            m_lblSpindleSpeed.Name = "m_lblSpindleSpeed";
            // 
            // m_lblProgramNumber
            // 
            resources.ApplyResources(this.m_lblProgramNumber, "m_lblProgramNumber");
            this.m_lblProgramNumber.Name = "m_lblProgramNumber";
            // 
            // m_lblComments
            // 
            resources.ApplyResources(this.m_lblComments, "m_lblComments");
            this.m_lblComments.Name = "m_lblComments";
            // 
            // m_lblGaugeLengthZ
            // 
            resources.ApplyResources(m_lblGaugeLengthZ, "m_lblGaugeLengthZ");
            m_lblGaugeLengthZ.Name = "m_lblGaugeLengthZ";
            // 
            // m_lblGaugeLengthX
            // 
            resources.ApplyResources(m_lblGaugeLengthX, "m_lblGaugeLengthX");
            m_lblGaugeLengthX.Name = "m_lblGaugeLengthX";
            // 
            // m_lblCornerRadius
            // 
            resources.ApplyResources(m_lblCornerRadius, "m_lblCornerRadius");
            m_lblCornerRadius.Name = "m_lblCornerRadius";
            // 
            // m_lblToolDiameter
            // 
            resources.ApplyResources(m_lblToolDiameter, "m_lblToolDiameter");
            m_lblToolDiameter.Name = "m_lblToolDiameter";
            // 
            // m_lblNumberOfFlutes
            // 
            resources.ApplyResources(m_lblNumberOfFlutes, "m_lblNumberOfFlutes");
            m_lblNumberOfFlutes.Name = "m_lblNumberOfFlutes";
            // 
            // m_lblSurfaceSpeed
            // 
            resources.ApplyResources(m_lblSurfaceSpeed, "m_lblSurfaceSpeed");
            m_lblSurfaceSpeed.Name = "m_lblSurfaceSpeed";
            // 
            // m_lblChipLoad
            // 
            resources.ApplyResources(m_lblChipLoad, "m_lblChipLoad");
            m_lblChipLoad.Name = "m_lblChipLoad";
            // 
            // m_lblToolMaterial
            // 
            resources.ApplyResources(m_lblToolMaterial, "m_lblToolMaterial");
            m_lblToolMaterial.Name = "m_lblToolMaterial";
            // 
            // m_lblFeedChipLoad
            // 
            resources.ApplyResources(m_lblFeedChipLoad, "m_lblFeedChipLoad");
            m_lblFeedChipLoad.Name = "m_lblFeedChipLoad";
            // 
            // m_lblPlungeChipLoad
            // 
            resources.ApplyResources(m_lblPlungeChipLoad, "m_lblPlungeChipLoad");
            m_lblPlungeChipLoad.Name = "m_lblPlungeChipLoad";
            // 
            // m_lblSurfaceSpeedTxt
            // 
            resources.ApplyResources(m_lblSurfaceSpeedTxt, "m_lblSurfaceSpeedTxt");
            m_lblSurfaceSpeedTxt.Name = "m_lblSurfaceSpeedTxt";
            // 
            // m_lblDefaultRapidDistance
            // 
            resources.ApplyResources(m_lblDefaultRapidDistance, "m_lblDefaultRapidDistance");
            m_lblDefaultRapidDistance.Name = "m_lblDefaultRapidDistance";
            // 
            // m_lblDefaultPlungeClearance
            // 
            resources.ApplyResources(m_lblDefaultPlungeClearance, "m_lblDefaultPlungeClearance");
            m_lblDefaultPlungeClearance.Name = "m_lblDefaultPlungeClearance";
            // 
            // m_lblDefaultRapidClearance
            // 
            resources.ApplyResources(m_lblDefaultRapidClearance, "m_lblDefaultRapidClearance");
            m_lblDefaultRapidClearance.Name = "m_lblDefaultRapidClearance";
            // 
            // m_lblMaxAngleDeparture
            // 
            resources.ApplyResources(m_lblMaxAngleDeparture, "m_lblMaxAngleDeparture");
            m_lblMaxAngleDeparture.Name = "m_lblMaxAngleDeparture";
            // 
            // m_lblTiltStrategy
            // 
            resources.ApplyResources(m_lblTiltStrategy, "m_lblTiltStrategy");
            m_lblTiltStrategy.Name = "m_lblTiltStrategy";
            // 
            // m_lblDampingDistance
            // 
            resources.ApplyResources(this.m_lblDampingDistance, "m_lblDampingDistance");
            this.m_lblDampingDistance.Name = "m_lblDampingDistance";
            // 
            // m_lblLagAngle
            // 
            resources.ApplyResources(this.m_lblLagAngle, "m_lblLagAngle");
            this.m_lblLagAngle.Name = "m_lblLagAngle";
            // 
            // m_txtTiltLinesMaxSnapDistance
            // 
            resources.ApplyResources(this.m_txtTiltLinesMaxSnapDistance, "m_txtTiltLinesMaxSnapDistance");
            this.m_txtTiltLinesMaxSnapDistance.Name = "m_txtTiltLinesMaxSnapDistance";
            this.m_txtTiltLinesMaxSnapDistance.TextChanged += new System.EventHandler(this.m_txtTiltLinesMaxSnapDistance_TextChanged);
            this.m_txtTiltLinesMaxSnapDistance.Leave += new System.EventHandler(this.m_txtTiltLinesMaxSnapDistance_Leave);
            this.m_txtTiltLinesMaxSnapDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltLinesMaxSnapDistance_KeyPress);
            this.m_txtTiltLinesMaxSnapDistance.Enter += new System.EventHandler(this.m_txtTiltLinesMaxSnapDistance_Enter);
            // 
            // m_txtGapSizeSmallGaps
            // 
            resources.ApplyResources(this.m_txtGapSizeSmallGaps, "m_txtGapSizeSmallGaps");
            this.m_txtGapSizeSmallGaps.Name = "m_txtGapSizeSmallGaps";
            this.m_txtGapSizeSmallGaps.TextChanged += new System.EventHandler(this.m_txtGapSizeSmallGaps_TextChanged);
            this.m_txtGapSizeSmallGaps.Leave += new System.EventHandler(this.m_txtGapSizeSmallGaps_Leave);
            this.m_txtGapSizeSmallGaps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtGapSizeSmallGaps_KeyPress);
            this.m_txtGapSizeSmallGaps.Enter += new System.EventHandler(this.m_txtGapSizeSmallGaps_Enter);
            // 
            // m_txtMoveSizeSmallSlices
            // 
            resources.ApplyResources(this.m_txtMoveSizeSmallSlices, "m_txtMoveSizeSmallSlices");
            this.m_txtMoveSizeSmallSlices.Name = "m_txtMoveSizeSmallSlices";
            this.m_txtMoveSizeSmallSlices.TextChanged += new System.EventHandler(this.m_txtMoveSizeSmallSlices_TextChanged);
            this.m_txtMoveSizeSmallSlices.Leave += new System.EventHandler(this.m_txtMoveSizeSmallSlices_Leave);
            this.m_txtMoveSizeSmallSlices.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtMoveSizeSmallSlices_KeyPress);
            this.m_txtMoveSizeSmallSlices.Enter += new System.EventHandler(this.m_txtMoveSizeSmallSlices_Enter);
            // 
            // m_tabControlMain
            // 
            resources.ApplyResources(this.m_tabControlMain, "m_tabControlMain");
            this.m_tabControlMain.Controls.Add(m_tabToolParams);
            this.m_tabControlMain.Controls.Add(this.m_tabCutControlParams);
            this.m_tabControlMain.Controls.Add(this.m_tabVectorControlParams);
            this.m_tabControlMain.Controls.Add(this.m_tabLinkParams);
            this.m_tabControlMain.Controls.Add(this.m_tabCollisionControlParams);
            this.m_tabControlMain.Controls.Add(this.m_tabRoughingParams);
            this.m_tabControlMain.Controls.Add(this.m_tabOptions);
            this.m_tabControlMain.Name = "m_tabControlMain";
            this.m_tabControlMain.SelectedIndex = 0;
            this.m_tabControlMain.Click += new System.EventHandler(this.m_tabControlMain_Click);
            // 
            // m_tabCutControlParams
            // 
            this.m_tabCutControlParams.Controls.Add(this.m_chkExtendTrim);
            this.m_tabCutControlParams.Controls.Add(this.m_btnExtendTrim);
            this.m_tabCutControlParams.Controls.Add(this.m_gbRunToolShift);
            this.m_tabCutControlParams.Controls.Add(this.m_cbToolContact);
            this.m_tabCutControlParams.Controls.Add(this.m_RunTool);
            this.m_tabCutControlParams.Controls.Add(this.m_txtSurfaceEdgeMergeDistance);
            this.m_tabCutControlParams.Controls.Add(this.m_btnCuttingAreaSelect);
            this.m_tabCutControlParams.Controls.Add(this.m_cbCuttingArea);
            this.m_tabCutControlParams.Controls.Add(this.m_txtAxialShift);
            this.m_tabCutControlParams.Controls.Add(this.m_txtAirMoveSafetyClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_btnStartPoint);
            this.m_tabCutControlParams.Controls.Add(this.m_chkStartPoint);
            this.m_tabCutControlParams.Controls.Add(this.m_btnRapidDistance);
            this.m_tabCutControlParams.Controls.Add(this.m_chkUseBoundary);
            this.m_tabCutControlParams.Controls.Add(this.m_chkSpiralFlag);
            this.m_tabCutControlParams.Controls.Add(this.m_numNumberOfCuts);
            this.m_tabCutControlParams.Controls.Add(this.m_chkReverseToolPath);
            this.m_tabCutControlParams.Controls.Add(this.m_cbRetraceType);
            this.m_tabCutControlParams.Controls.Add(this.m_btnSelectRapidArea);
            this.m_tabCutControlParams.Controls.Add(this.m_txtPlanarAngle);
            this.m_tabCutControlParams.Controls.Add(this.m_cbCuttingMode);
            this.m_tabCutControlParams.Controls.Add(this.m_txtIncrement);
            this.m_tabCutControlParams.Controls.Add(this.m_txtDriveSurfacesStockToLeave);
            this.m_tabCutControlParams.Controls.Add(this.m_txtSurfaceTolerance);
            this.m_tabCutControlParams.Controls.Add(this.m_cbStepType);
            this.m_tabCutControlParams.Controls.Add(this.m_cbCutDirection);
            this.m_tabCutControlParams.Controls.Add(this.m_cbCutOrder);
            this.m_tabCutControlParams.Controls.Add(this.m_txtRapidClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_txtPlungeClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_txtRapidDistance);
            this.m_tabCutControlParams.Controls.Add(this.m_chkEnforceCuttingDirection);
            this.m_tabCutControlParams.Controls.Add(this.m_lblSurfaceEdgeMergeDistance);
            this.m_tabCutControlParams.Controls.Add(this.m_lblCuttingArea);
            this.m_tabCutControlParams.Controls.Add(this.m_lblAxialShift);
            this.m_tabCutControlParams.Controls.Add(this.m_lblAirMoveSafetyClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_lblRapidClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_lblRetraceType);
            this.m_tabCutControlParams.Controls.Add(this.m_lblCuttingMode);
            this.m_tabCutControlParams.Controls.Add(this.m_lblAngle);
            this.m_tabCutControlParams.Controls.Add(this.m_lblIncrement);
            this.m_tabCutControlParams.Controls.Add(this.m_lblDriveSurfacesStockToLeave);
            this.m_tabCutControlParams.Controls.Add(this.m_lblSurfaceTolerance);
            this.m_tabCutControlParams.Controls.Add(this.m_lblStepType);
            this.m_tabCutControlParams.Controls.Add(this.m_lblDirection);
            this.m_tabCutControlParams.Controls.Add(this.m_lblStartEnd);
            this.m_tabCutControlParams.Controls.Add(this.m_lblRapidArea);
            this.m_tabCutControlParams.Controls.Add(this.m_lblPlungeClearance);
            this.m_tabCutControlParams.Controls.Add(this.m_lblRapidDistance);
            resources.ApplyResources(this.m_tabCutControlParams, "m_tabCutControlParams");
            this.m_tabCutControlParams.Name = "m_tabCutControlParams";
            this.m_tabCutControlParams.UseVisualStyleBackColor = true;
            // 
            // m_chkExtendTrim
            // 
            resources.ApplyResources(this.m_chkExtendTrim, "m_chkExtendTrim");
            this.m_chkExtendTrim.Name = "m_chkExtendTrim";
            this.m_chkExtendTrim.UseVisualStyleBackColor = true;
            this.m_chkExtendTrim.Enter += new System.EventHandler(this.m_chkExtendTrim_Enter);
            this.m_chkExtendTrim.CheckedChanged += new System.EventHandler(this.m_chkExtendTrim_CheckedChanged);
            // 
            // m_btnExtendTrim
            // 
            resources.ApplyResources(this.m_btnExtendTrim, "m_btnExtendTrim");
            this.m_btnExtendTrim.Name = "m_btnExtendTrim";
            this.m_btnExtendTrim.UseVisualStyleBackColor = true;
            this.m_btnExtendTrim.Click += new System.EventHandler(this.m_btnExtendTrim_Click);
            this.m_btnExtendTrim.Enter += new System.EventHandler(this.m_btnExtendTrim_Enter);
            // 
            // m_gbRunToolShift
            // 
            this.m_gbRunToolShift.Controls.Add(this.m_txtShiftSide);
            this.m_gbRunToolShift.Controls.Add(this.m_txtShiftFront);
            this.m_gbRunToolShift.Controls.Add(m_lblShiftSide);
            this.m_gbRunToolShift.Controls.Add(m_lblShiftFront);
            resources.ApplyResources(this.m_gbRunToolShift, "m_gbRunToolShift");
            this.m_gbRunToolShift.Name = "m_gbRunToolShift";
            this.m_gbRunToolShift.TabStop = false;
            // 
            // m_txtShiftSide
            // 
            resources.ApplyResources(this.m_txtShiftSide, "m_txtShiftSide");
            this.m_txtShiftSide.Name = "m_txtShiftSide";
            this.m_txtShiftSide.TextChanged += new System.EventHandler(this.m_txtShiftSide_TextChanged);
            this.m_txtShiftSide.Leave += new System.EventHandler(this.m_txtShiftSide_Leave);
            this.m_txtShiftSide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtShiftSide_KeyPress);
            this.m_txtShiftSide.Enter += new System.EventHandler(this.m_txtShiftSide_Enter);
            // 
            // m_txtShiftFront
            // 
            resources.ApplyResources(this.m_txtShiftFront, "m_txtShiftFront");
            this.m_txtShiftFront.Name = "m_txtShiftFront";
            this.m_txtShiftFront.TextChanged += new System.EventHandler(this.m_txtShiftFront_TextChanged);
            this.m_txtShiftFront.Leave += new System.EventHandler(this.m_txtShiftFront_Leave);
            this.m_txtShiftFront.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtShiftFront_KeyPress);
            this.m_txtShiftFront.Enter += new System.EventHandler(this.m_txtShiftFront_Enter);
            // 
            // m_cbToolContact
            // 
            this.m_cbToolContact.CausesValidation = false;
            this.m_cbToolContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbToolContact, "m_cbToolContact");
            this.m_cbToolContact.Name = "m_cbToolContact";
            this.m_cbToolContact.SelectedIndexChanged += new System.EventHandler(this.m_cbToolContact_SelectedIndexChanged);
            this.m_cbToolContact.Enter += new System.EventHandler(this.m_cbToolContact_Enter);
            // 
            // m_RunTool
            // 
            resources.ApplyResources(this.m_RunTool, "m_RunTool");
            this.m_RunTool.Name = "m_RunTool";
            // 
            // m_txtSurfaceEdgeMergeDistance
            // 
            resources.ApplyResources(this.m_txtSurfaceEdgeMergeDistance, "m_txtSurfaceEdgeMergeDistance");
            this.m_txtSurfaceEdgeMergeDistance.Name = "m_txtSurfaceEdgeMergeDistance";
            this.m_txtSurfaceEdgeMergeDistance.TextChanged += new System.EventHandler(this.m_txtSurfaceEdgeMergeDistance_TextChanged);
            this.m_txtSurfaceEdgeMergeDistance.Leave += new System.EventHandler(this.m_txtSurfaceEdgeMergeDistance_Leave);
            this.m_txtSurfaceEdgeMergeDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceEdgeMergeDistance_KeyPress);
            this.m_txtSurfaceEdgeMergeDistance.Enter += new System.EventHandler(this.m_txtSurfaceEdgeMergeDistance_Enter);
            // 
            // m_btnCuttingAreaSelect
            // 
            resources.ApplyResources(this.m_btnCuttingAreaSelect, "m_btnCuttingAreaSelect");
            this.m_btnCuttingAreaSelect.Name = "m_btnCuttingAreaSelect";
            this.m_btnCuttingAreaSelect.UseVisualStyleBackColor = true;
            this.m_btnCuttingAreaSelect.Click += new System.EventHandler(this.m_btnCuttingAreaSelect_Click);
            this.m_btnCuttingAreaSelect.Enter += new System.EventHandler(this.m_btnCuttingAreaSelect_Enter);
            // 
            // m_cbCuttingArea
            // 
            this.m_cbCuttingArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCuttingArea, "m_cbCuttingArea");
            this.m_cbCuttingArea.Name = "m_cbCuttingArea";
            this.m_cbCuttingArea.SelectedIndexChanged += new System.EventHandler(this.m_cbCuttingArea_SelectedIndexChanged);
            this.m_cbCuttingArea.Enter += new System.EventHandler(this.m_cbCuttingArea_Enter);
            // 
            // m_txtAxialShift
            // 
            resources.ApplyResources(this.m_txtAxialShift, "m_txtAxialShift");
            this.m_txtAxialShift.Name = "m_txtAxialShift";
            this.m_txtAxialShift.TextChanged += new System.EventHandler(this.m_txtAxialShift_TextChanged);
            this.m_txtAxialShift.Leave += new System.EventHandler(this.m_txtAxialShift_Leave);
            this.m_txtAxialShift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtAxialShift_KeyPress);
            this.m_txtAxialShift.Enter += new System.EventHandler(this.m_txtAxialShift_Enter);
            // 
            // m_txtAirMoveSafetyClearance
            // 
            resources.ApplyResources(this.m_txtAirMoveSafetyClearance, "m_txtAirMoveSafetyClearance");
            this.m_txtAirMoveSafetyClearance.Name = "m_txtAirMoveSafetyClearance";
            this.m_txtAirMoveSafetyClearance.TextChanged += new System.EventHandler(this.m_txtAirMoveSafetyClearance_TextChanged);
            this.m_txtAirMoveSafetyClearance.Leave += new System.EventHandler(this.m_txtAirMoveSafetyClearance_Leave);
            this.m_txtAirMoveSafetyClearance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtAirMoveSafetyClearance_KeyPress);
            this.m_txtAirMoveSafetyClearance.Enter += new System.EventHandler(this.m_txtAirMoveSafetyClearance_Enter);
            // 
            // m_btnStartPoint
            // 
            resources.ApplyResources(this.m_btnStartPoint, "m_btnStartPoint");
            this.m_btnStartPoint.Name = "m_btnStartPoint";
            this.m_btnStartPoint.UseVisualStyleBackColor = true;
            this.m_btnStartPoint.Click += new System.EventHandler(this.m_btnStartPoint_Click);
            this.m_btnStartPoint.Enter += new System.EventHandler(this.m_btnStartPoint_Enter);
            // 
            // m_chkStartPoint
            // 
            resources.ApplyResources(this.m_chkStartPoint, "m_chkStartPoint");
            this.m_chkStartPoint.Name = "m_chkStartPoint";
            this.m_chkStartPoint.Enter += new System.EventHandler(this.m_chkStartPoint_Enter);
            this.m_chkStartPoint.CheckedChanged += new System.EventHandler(this.m_chkStartPoint_CheckedChanged);
            // 
            // m_btnRapidDistance
            // 
            resources.ApplyResources(this.m_btnRapidDistance, "m_btnRapidDistance");
            this.m_btnRapidDistance.Name = "m_btnRapidDistance";
            this.m_btnRapidDistance.UseVisualStyleBackColor = true;
            this.m_btnRapidDistance.Click += new System.EventHandler(this.m_btnSelectRapidArea_Click);
            this.m_btnRapidDistance.Enter += new System.EventHandler(this.m_btnRapidDistance_Enter);
            // 
            // m_chkUseBoundary
            // 
            resources.ApplyResources(this.m_chkUseBoundary, "m_chkUseBoundary");
            this.m_chkUseBoundary.Name = "m_chkUseBoundary";
            this.m_chkUseBoundary.Enter += new System.EventHandler(this.m_chkUseBoundary_Enter);
            this.m_chkUseBoundary.CheckedChanged += new System.EventHandler(this.m_chkUseBoundary_CheckedChanged);
            // 
            // m_chkSpiralFlag
            // 
            resources.ApplyResources(this.m_chkSpiralFlag, "m_chkSpiralFlag");
            this.m_chkSpiralFlag.Name = "m_chkSpiralFlag";
            this.m_chkSpiralFlag.Enter += new System.EventHandler(this.m_chkSpiralFlag_Enter);
            this.m_chkSpiralFlag.CheckedChanged += new System.EventHandler(this.m_chkSpiralFlag_CheckedChanged);
            // 
            // m_numNumberOfCuts
            // 
            resources.ApplyResources(this.m_numNumberOfCuts, "m_numNumberOfCuts");
            this.m_numNumberOfCuts.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numNumberOfCuts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_numNumberOfCuts.Name = "m_numNumberOfCuts";
            this.m_numNumberOfCuts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_numNumberOfCuts.ValueChanged += new System.EventHandler(this.m_numNumberOfCuts_Changed);
            this.m_numNumberOfCuts.Enter += new System.EventHandler(this.m_numNumberOfCuts_Enter);
            // 
            // m_chkReverseToolPath
            // 
            resources.ApplyResources(this.m_chkReverseToolPath, "m_chkReverseToolPath");
            this.m_chkReverseToolPath.Name = "m_chkReverseToolPath";
            this.m_chkReverseToolPath.Enter += new System.EventHandler(this.m_chkReverseToolPath_Enter);
            this.m_chkReverseToolPath.CheckedChanged += new System.EventHandler(this.m_chkReverseToolPath_CheckedChanged);
            // 
            // m_cbRetraceType
            // 
            this.m_cbRetraceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbRetraceType, "m_cbRetraceType");
            this.m_cbRetraceType.Name = "m_cbRetraceType";
            this.m_cbRetraceType.SelectedIndexChanged += new System.EventHandler(this.m_cbRetraceType_SelectedIndexChanged);
            this.m_cbRetraceType.Enter += new System.EventHandler(this.m_cbRetraceType_Enter);
            // 
            // m_btnSelectRapidArea
            // 
            this.m_btnSelectRapidArea.CausesValidation = false;
            resources.ApplyResources(this.m_btnSelectRapidArea, "m_btnSelectRapidArea");
            this.m_btnSelectRapidArea.ImageList = this.m_ImageListTransparency;
            this.m_btnSelectRapidArea.Name = "m_btnSelectRapidArea";
            this.m_btnSelectRapidArea.Click += new System.EventHandler(this.m_btnRapidDistance_Click);
            this.m_btnSelectRapidArea.Enter += new System.EventHandler(this.m_btnSelectRapidArea_Enter);
            // 
            // m_ImageListTransparency
            // 
            this.m_ImageListTransparency.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageListTransparency.ImageStream")));
            this.m_ImageListTransparency.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.m_ImageListTransparency.Images.SetKeyName(0, "Pick Location Icon.bmp");
            // 
            // m_txtPlanarAngle
            // 
            resources.ApplyResources(this.m_txtPlanarAngle, "m_txtPlanarAngle");
            this.m_txtPlanarAngle.Name = "m_txtPlanarAngle";
            this.m_txtPlanarAngle.TextChanged += new System.EventHandler(this.m_txtPlanarAngle_TextChanged);
            this.m_txtPlanarAngle.Leave += new System.EventHandler(this.m_txtPlanarAngle_Leave);
            this.m_txtPlanarAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPlanarAngle_KeyPress);
            this.m_txtPlanarAngle.Enter += new System.EventHandler(this.m_txtPlanarAngle_Enter);
            // 
            // m_cbCuttingMode
            // 
            this.m_cbCuttingMode.CausesValidation = false;
            this.m_cbCuttingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCuttingMode, "m_cbCuttingMode");
            this.m_cbCuttingMode.Name = "m_cbCuttingMode";
            this.m_cbCuttingMode.SelectedIndexChanged += new System.EventHandler(this.m_cbCuttingMode_SelectedIndexChanged);
            this.m_cbCuttingMode.Enter += new System.EventHandler(this.m_cbCuttingMode_Enter);
            // 
            // m_txtIncrement
            // 
            resources.ApplyResources(this.m_txtIncrement, "m_txtIncrement");
            this.m_txtIncrement.Name = "m_txtIncrement";
            this.m_txtIncrement.TextChanged += new System.EventHandler(this.m_txtIncrement_TextChanged);
            this.m_txtIncrement.Leave += new System.EventHandler(this.m_txtIncrement_Leave);
            this.m_txtIncrement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtIncrement_KeyPress);
            this.m_txtIncrement.Enter += new System.EventHandler(this.m_txtIncrement_Enter);
            // 
            // m_txtDriveSurfacesStockToLeave
            // 
            resources.ApplyResources(this.m_txtDriveSurfacesStockToLeave, "m_txtDriveSurfacesStockToLeave");
            this.m_txtDriveSurfacesStockToLeave.Name = "m_txtDriveSurfacesStockToLeave";
            this.m_txtDriveSurfacesStockToLeave.TextChanged += new System.EventHandler(this.m_txtDriveSurfacesStockToLeave_TextChanged);
            this.m_txtDriveSurfacesStockToLeave.Leave += new System.EventHandler(this.m_txtDriveSurfacesStockToLeave_Leave);
            this.m_txtDriveSurfacesStockToLeave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDriveSurfacesStockToLeave_KeyPress);
            this.m_txtDriveSurfacesStockToLeave.Enter += new System.EventHandler(this.m_txtDriveSurfacesStockToLeave_Enter);
            // 
            // m_txtSurfaceTolerance
            // 
            resources.ApplyResources(this.m_txtSurfaceTolerance, "m_txtSurfaceTolerance");
            this.m_txtSurfaceTolerance.Name = "m_txtSurfaceTolerance";
            this.m_txtSurfaceTolerance.TextChanged += new System.EventHandler(this.m_txtSurfaceTolerance_TextChanged);
            this.m_txtSurfaceTolerance.Leave += new System.EventHandler(this.m_txtSurfaceTolerance_Leave);
            this.m_txtSurfaceTolerance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSurfaceTolerance_KeyPress);
            this.m_txtSurfaceTolerance.Enter += new System.EventHandler(this.m_txtSurfaceTolerance_Enter);
            // 
            // m_cbStepType
            // 
            this.m_cbStepType.CausesValidation = false;
            this.m_cbStepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbStepType, "m_cbStepType");
            this.m_cbStepType.Name = "m_cbStepType";
            this.m_cbStepType.SelectedIndexChanged += new System.EventHandler(this.m_cbStepType_SelectedIndexChanged);
            this.m_cbStepType.Enter += new System.EventHandler(this.m_cbStepType_Enter);
            // 
            // m_cbCutDirection
            // 
            this.m_cbCutDirection.CausesValidation = false;
            this.m_cbCutDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCutDirection, "m_cbCutDirection");
            this.m_cbCutDirection.Name = "m_cbCutDirection";
            this.m_cbCutDirection.SelectedIndexChanged += new System.EventHandler(this.m_cbCutDirection_SelectedIndexChanged);
            this.m_cbCutDirection.Enter += new System.EventHandler(this.m_cbCutDirection_Enter);
            // 
            // m_cbCutOrder
            // 
            this.m_cbCutOrder.CausesValidation = false;
            this.m_cbCutOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCutOrder, "m_cbCutOrder");
            this.m_cbCutOrder.Name = "m_cbCutOrder";
            this.m_cbCutOrder.SelectedIndexChanged += new System.EventHandler(this.m_cbCutOrder_SelectedIndexChanged);
            this.m_cbCutOrder.Enter += new System.EventHandler(this.m_cbCutOrder_Enter);
            // 
            // m_txtRapidClearance
            // 
            resources.ApplyResources(this.m_txtRapidClearance, "m_txtRapidClearance");
            this.m_txtRapidClearance.Name = "m_txtRapidClearance";
            this.m_txtRapidClearance.Tag = "";
            this.m_txtRapidClearance.TextChanged += new System.EventHandler(this.m_txtRapidClearance_TextChanged);
            this.m_txtRapidClearance.Leave += new System.EventHandler(this.m_txtRapidClearance_Leave);
            this.m_txtRapidClearance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtRapidClearance_KeyPress);
            this.m_txtRapidClearance.Enter += new System.EventHandler(this.m_txtRapidClearance_Enter);
            // 
            // m_txtPlungeClearance
            // 
            resources.ApplyResources(this.m_txtPlungeClearance, "m_txtPlungeClearance");
            this.m_txtPlungeClearance.Name = "m_txtPlungeClearance";
            this.m_txtPlungeClearance.TextChanged += new System.EventHandler(this.m_txtPlungeClearance_TextChanged);
            this.m_txtPlungeClearance.Leave += new System.EventHandler(this.m_txtPlungeClearance_Leave);
            this.m_txtPlungeClearance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPlungeClearance_KeyPress);
            this.m_txtPlungeClearance.Enter += new System.EventHandler(this.m_txtPlungeClearance_Enter);
            // 
            // m_txtRapidDistance
            // 
            resources.ApplyResources(this.m_txtRapidDistance, "m_txtRapidDistance");
            this.m_txtRapidDistance.Name = "m_txtRapidDistance";
            this.m_txtRapidDistance.Tag = "";
            this.m_txtRapidDistance.TextChanged += new System.EventHandler(this.m_txtRapidDistance_TextChanged);
            this.m_txtRapidDistance.Leave += new System.EventHandler(this.m_txtRapidDistance_Leave);
            this.m_txtRapidDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtRapidDistance_KeyPress);
            this.m_txtRapidDistance.Enter += new System.EventHandler(this.m_txtRapidDistance_Enter);
            // 
            // m_chkEnforceCuttingDirection
            // 
            resources.ApplyResources(this.m_chkEnforceCuttingDirection, "m_chkEnforceCuttingDirection");
            this.m_chkEnforceCuttingDirection.Name = "m_chkEnforceCuttingDirection";
            this.m_chkEnforceCuttingDirection.Enter += new System.EventHandler(this.m_chkEnforceCuttingDirection_Enter);
            this.m_chkEnforceCuttingDirection.CheckedChanged += new System.EventHandler(this.m_chkEnforceCuttingDirection_CheckedChanged);
            // 
            // m_lblSurfaceEdgeMergeDistance
            // 
            resources.ApplyResources(this.m_lblSurfaceEdgeMergeDistance, "m_lblSurfaceEdgeMergeDistance");
            this.m_lblSurfaceEdgeMergeDistance.Name = "m_lblSurfaceEdgeMergeDistance";
            // 
            // m_lblCuttingArea
            // 
            resources.ApplyResources(this.m_lblCuttingArea, "m_lblCuttingArea");
            this.m_lblCuttingArea.Name = "m_lblCuttingArea";
            // 
            // m_lblAxialShift
            // 
            resources.ApplyResources(this.m_lblAxialShift, "m_lblAxialShift");
            this.m_lblAxialShift.Name = "m_lblAxialShift";
            // 
            // m_lblAirMoveSafetyClearance
            // 
            resources.ApplyResources(this.m_lblAirMoveSafetyClearance, "m_lblAirMoveSafetyClearance");
            this.m_lblAirMoveSafetyClearance.Name = "m_lblAirMoveSafetyClearance";
            // 
            // m_lblRapidClearance
            // 
            resources.ApplyResources(this.m_lblRapidClearance, "m_lblRapidClearance");
            this.m_lblRapidClearance.Name = "m_lblRapidClearance";
            // 
            // m_lblRetraceType
            // 
            resources.ApplyResources(this.m_lblRetraceType, "m_lblRetraceType");
            this.m_lblRetraceType.Name = "m_lblRetraceType";
            // 
            // m_lblCuttingMode
            // 
            resources.ApplyResources(this.m_lblCuttingMode, "m_lblCuttingMode");
            this.m_lblCuttingMode.Name = "m_lblCuttingMode";
            // 
            // m_lblAngle
            // 
            resources.ApplyResources(this.m_lblAngle, "m_lblAngle");
            this.m_lblAngle.Name = "m_lblAngle";
            // 
            // m_lblIncrement
            // 
            resources.ApplyResources(this.m_lblIncrement, "m_lblIncrement");
            this.m_lblIncrement.Name = "m_lblIncrement";
            // 
            // m_lblDriveSurfacesStockToLeave
            // 
            resources.ApplyResources(this.m_lblDriveSurfacesStockToLeave, "m_lblDriveSurfacesStockToLeave");
            this.m_lblDriveSurfacesStockToLeave.Name = "m_lblDriveSurfacesStockToLeave";
            // 
            // m_lblSurfaceTolerance
            // 
            resources.ApplyResources(this.m_lblSurfaceTolerance, "m_lblSurfaceTolerance");
            this.m_lblSurfaceTolerance.Name = "m_lblSurfaceTolerance";
            // 
            // m_lblStepType
            // 
            resources.ApplyResources(this.m_lblStepType, "m_lblStepType");
            this.m_lblStepType.Name = "m_lblStepType";
            // 
            // m_lblDirection
            // 
            resources.ApplyResources(this.m_lblDirection, "m_lblDirection");
            this.m_lblDirection.Name = "m_lblDirection";
            // 
            // m_lblStartEnd
            // 
            resources.ApplyResources(this.m_lblStartEnd, "m_lblStartEnd");
            this.m_lblStartEnd.Name = "m_lblStartEnd";
            // 
            // m_lblRapidArea
            // 
            resources.ApplyResources(this.m_lblRapidArea, "m_lblRapidArea");
            this.m_lblRapidArea.Name = "m_lblRapidArea";
            // 
            // m_lblPlungeClearance
            // 
            resources.ApplyResources(this.m_lblPlungeClearance, "m_lblPlungeClearance");
            this.m_lblPlungeClearance.Name = "m_lblPlungeClearance";
            // 
            // m_lblRapidDistance
            // 
            resources.ApplyResources(this.m_lblRapidDistance, "m_lblRapidDistance");
            this.m_lblRapidDistance.Name = "m_lblRapidDistance";
            // 
            // m_tabVectorControlParams
            // 
            this.m_tabVectorControlParams.Controls.Add(this.m_gbToolAxis);
            this.m_tabVectorControlParams.Controls.Add(this.m_cbTiltStrategy);
            this.m_tabVectorControlParams.Controls.Add(m_lblTiltStrategy);
            resources.ApplyResources(this.m_tabVectorControlParams, "m_tabVectorControlParams");
            this.m_tabVectorControlParams.Name = "m_tabVectorControlParams";
            this.m_tabVectorControlParams.UseVisualStyleBackColor = true;
            // 
            // m_gbToolAxis
            // 
            this.m_gbToolAxis.Controls.Add(this.m_btnSideTiltDirection);
            this.m_gbToolAxis.Controls.Add(this.m_btnAdditionalLeadAngle);
            this.m_gbToolAxis.Controls.Add(this.m_btnAxisLine);
            this.m_gbToolAxis.Controls.Add(this.m_btnToolAxisAdvanced);
            this.m_gbToolAxis.Controls.Add(this.m_btnLimits);
            this.m_gbToolAxis.Controls.Add(this.m_lblImpellerRotationAxis);
            this.m_gbToolAxis.Controls.Add(this.m_lblRotationAngle);
            this.m_gbToolAxis.Controls.Add(this.m_cbSideTiltAproximation);
            this.m_gbToolAxis.Controls.Add(this.m_lblSideTiltAproximation);
            this.m_gbToolAxis.Controls.Add(this.m_cbTiltThroughLines);
            this.m_gbToolAxis.Controls.Add(this.m_cbExtAxis);
            this.m_gbToolAxis.Controls.Add(this.m_lblTiltThroughLines);
            this.m_gbToolAxis.Controls.Add(this.m_cbSideTilt);
            this.m_gbToolAxis.Controls.Add(this.m_txtGlobalSideAngle);
            this.m_gbToolAxis.Controls.Add(this.m_lblSideTilt);
            this.m_gbToolAxis.Controls.Add(this.m_lblGlobalLeadAngle);
            this.m_gbToolAxis.Controls.Add(this.m_chkToolAxisMeetTiltFlag);
            this.m_gbToolAxis.Controls.Add(this.m_lblGlobalSideAngle);
            this.m_gbToolAxis.Controls.Add(this.m_cbCurveTilt);
            this.m_gbToolAxis.Controls.Add(this.m_txtGlobalLeadAngle);
            this.m_gbToolAxis.Controls.Add(this.m_lblCurveTilt);
            this.m_gbToolAxis.Controls.Add(this.m_chkReverseToolFlag);
            this.m_gbToolAxis.Controls.Add(this.m_lblDampingDistance);
            this.m_gbToolAxis.Controls.Add(this.m_chkTiltPoleLimitFlag);
            this.m_gbToolAxis.Controls.Add(this.m_txtDampingDistance);
            this.m_gbToolAxis.Controls.Add(this.m_lblPctToolRadius);
            this.m_gbToolAxis.Controls.Add(this.m_txtLagAngle);
            this.m_gbToolAxis.Controls.Add(this.m_txtPctToolRadius);
            this.m_gbToolAxis.Controls.Add(this.m_lblLagAngle);
            this.m_gbToolAxis.Controls.Add(this.m_txtSideTiltAngle);
            this.m_gbToolAxis.Controls.Add(this.m_txtTiltLinesMaxSnapDistance);
            this.m_gbToolAxis.Controls.Add(this.m_lblSideTiltAngle);
            this.m_gbToolAxis.Controls.Add(this.m_lblTiltLinesMaxSnapDistance);
            this.m_gbToolAxis.Controls.Add(this.m_txtTiltAngle);
            this.m_gbToolAxis.Controls.Add(this.m_lblTiltAngle);
            this.m_gbToolAxis.Controls.Add(this.m_lblTiltAngleFixed);
            this.m_gbToolAxis.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.m_gbToolAxis, "m_gbToolAxis");
            this.m_gbToolAxis.Name = "m_gbToolAxis";
            this.m_gbToolAxis.TabStop = false;
            // 
            // m_btnSideTiltDirection
            // 
            this.m_btnSideTiltDirection.CausesValidation = false;
            resources.ApplyResources(this.m_btnSideTiltDirection, "m_btnSideTiltDirection");
            this.m_btnSideTiltDirection.ImageList = this.m_ImageListTransparency;
            this.m_btnSideTiltDirection.Name = "m_btnSideTiltDirection";
            this.m_btnSideTiltDirection.Click += new System.EventHandler(this.m_btnSideTiltDirection_Click);
            this.m_btnSideTiltDirection.Enter += new System.EventHandler(this.m_btnSideTiltDirection_Enter);
            // 
            // m_btnAdditionalLeadAngle
            // 
            resources.ApplyResources(this.m_btnAdditionalLeadAngle, "m_btnAdditionalLeadAngle");
            this.m_btnAdditionalLeadAngle.Name = "m_btnAdditionalLeadAngle";
            this.m_btnAdditionalLeadAngle.UseVisualStyleBackColor = true;
            this.m_btnAdditionalLeadAngle.Click += new System.EventHandler(this.m_btnAdditionalLeadAngle_Click);
            this.m_btnAdditionalLeadAngle.Enter += new System.EventHandler(this.m_btnAdditionalLeadAngle_Enter);
            // 
            // m_btnAxisLine
            // 
            this.m_btnAxisLine.CausesValidation = false;
            resources.ApplyResources(this.m_btnAxisLine, "m_btnAxisLine");
            this.m_btnAxisLine.ImageList = this.m_ImageListTransparency;
            this.m_btnAxisLine.Name = "m_btnAxisLine";
            this.m_btnAxisLine.Click += new System.EventHandler(this.m_btnAxisLine_Click);
            this.m_btnAxisLine.Enter += new System.EventHandler(this.m_btnAxisLine_Enter);
            // 
            // m_btnToolAxisAdvanced
            // 
            resources.ApplyResources(this.m_btnToolAxisAdvanced, "m_btnToolAxisAdvanced");
            this.m_btnToolAxisAdvanced.Name = "m_btnToolAxisAdvanced";
            this.m_btnToolAxisAdvanced.UseVisualStyleBackColor = true;
            this.m_btnToolAxisAdvanced.Click += new System.EventHandler(this.m_btnToolAxisAdvanced_Click);
            this.m_btnToolAxisAdvanced.Enter += new System.EventHandler(this.m_btnToolAxisAdvanced_Enter);
            // 
            // m_btnLimits
            // 
            resources.ApplyResources(this.m_btnLimits, "m_btnLimits");
            this.m_btnLimits.Name = "m_btnLimits";
            this.m_btnLimits.UseVisualStyleBackColor = true;
            this.m_btnLimits.Click += new System.EventHandler(this.m_btnLimits_Click);
            this.m_btnLimits.Enter += new System.EventHandler(this.m_btnLimits_Enter);
            // 
            // m_lblImpellerRotationAxis
            // 
            resources.ApplyResources(this.m_lblImpellerRotationAxis, "m_lblImpellerRotationAxis");
            this.m_lblImpellerRotationAxis.Name = "m_lblImpellerRotationAxis";
            // 
            // m_lblRotationAngle
            // 
            resources.ApplyResources(this.m_lblRotationAngle, "m_lblRotationAngle");
            this.m_lblRotationAngle.Name = "m_lblRotationAngle";
            // 
            // m_cbSideTiltAproximation
            // 
            this.m_cbSideTiltAproximation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSideTiltAproximation, "m_cbSideTiltAproximation");
            this.m_cbSideTiltAproximation.Name = "m_cbSideTiltAproximation";
            this.m_cbSideTiltAproximation.SelectedIndexChanged += new System.EventHandler(this.m_cbSideTiltAproximation_SelectedIndexChanged);
            this.m_cbSideTiltAproximation.Enter += new System.EventHandler(this.m_cbSideTiltAproximation_Enter);
            // 
            // m_lblSideTiltAproximation
            // 
            resources.ApplyResources(this.m_lblSideTiltAproximation, "m_lblSideTiltAproximation");
            this.m_lblSideTiltAproximation.Name = "m_lblSideTiltAproximation";
            // 
            // m_cbTiltThroughLines
            // 
            this.m_cbTiltThroughLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbTiltThroughLines, "m_cbTiltThroughLines");
            this.m_cbTiltThroughLines.Name = "m_cbTiltThroughLines";
            this.m_cbTiltThroughLines.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltThroughLines_SelectedIndexChanged);
            this.m_cbTiltThroughLines.Enter += new System.EventHandler(this.m_cbTiltThroughLines_Enter);
            // 
            // m_cbExtAxis
            // 
            this.m_cbExtAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbExtAxis, "m_cbExtAxis");
            this.m_cbExtAxis.Name = "m_cbExtAxis";
            this.m_cbExtAxis.SelectedIndexChanged += new System.EventHandler(this.m_cbExtAxis_SelectedIndexChanged);
            this.m_cbExtAxis.Enter += new System.EventHandler(this.m_cbExtAxis_Enter);
            // 
            // m_lblTiltThroughLines
            // 
            resources.ApplyResources(this.m_lblTiltThroughLines, "m_lblTiltThroughLines");
            this.m_lblTiltThroughLines.Name = "m_lblTiltThroughLines";
            // 
            // m_cbSideTilt
            // 
            this.m_cbSideTilt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSideTilt, "m_cbSideTilt");
            this.m_cbSideTilt.Name = "m_cbSideTilt";
            this.m_cbSideTilt.SelectedIndexChanged += new System.EventHandler(this.m_cbSideTilt_SelectedIndexChanged);
            this.m_cbSideTilt.Enter += new System.EventHandler(this.m_cbSideTilt_Enter);
            // 
            // m_txtGlobalSideAngle
            // 
            resources.ApplyResources(this.m_txtGlobalSideAngle, "m_txtGlobalSideAngle");
            this.m_txtGlobalSideAngle.Name = "m_txtGlobalSideAngle";
            this.m_txtGlobalSideAngle.TextChanged += new System.EventHandler(this.m_txtGlobalSideAngle_TextChanged);
            this.m_txtGlobalSideAngle.Leave += new System.EventHandler(this.m_txtGlobalSideAngle_Leave);
            this.m_txtGlobalSideAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtGlobalSideAngle_KeyPress);
            this.m_txtGlobalSideAngle.Enter += new System.EventHandler(this.m_txtGlobalSideAngle_Enter);
            // 
            // m_lblSideTilt
            // 
            resources.ApplyResources(this.m_lblSideTilt, "m_lblSideTilt");
            this.m_lblSideTilt.Name = "m_lblSideTilt";
            // 
            // m_lblGlobalLeadAngle
            // 
            resources.ApplyResources(this.m_lblGlobalLeadAngle, "m_lblGlobalLeadAngle");
            this.m_lblGlobalLeadAngle.Name = "m_lblGlobalLeadAngle";
            // 
            // m_chkToolAxisMeetTiltFlag
            // 
            resources.ApplyResources(this.m_chkToolAxisMeetTiltFlag, "m_chkToolAxisMeetTiltFlag");
            this.m_chkToolAxisMeetTiltFlag.Name = "m_chkToolAxisMeetTiltFlag";
            this.m_chkToolAxisMeetTiltFlag.Enter += new System.EventHandler(this.m_chkToolAxisMeetTiltFlag_Enter);
            this.m_chkToolAxisMeetTiltFlag.CheckedChanged += new System.EventHandler(this.m_chkToolAxisMeetTiltFlag_CheckedChanged);
            // 
            // m_lblGlobalSideAngle
            // 
            resources.ApplyResources(this.m_lblGlobalSideAngle, "m_lblGlobalSideAngle");
            this.m_lblGlobalSideAngle.Name = "m_lblGlobalSideAngle";
            // 
            // m_cbCurveTilt
            // 
            this.m_cbCurveTilt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbCurveTilt, "m_cbCurveTilt");
            this.m_cbCurveTilt.Name = "m_cbCurveTilt";
            this.m_cbCurveTilt.SelectedIndexChanged += new System.EventHandler(this.m_cbCurveTilt_SelectedIndexChanged);
            this.m_cbCurveTilt.Enter += new System.EventHandler(this.m_cbCurveTilt_Enter);
            // 
            // m_txtGlobalLeadAngle
            // 
            resources.ApplyResources(this.m_txtGlobalLeadAngle, "m_txtGlobalLeadAngle");
            this.m_txtGlobalLeadAngle.Name = "m_txtGlobalLeadAngle";
            this.m_txtGlobalLeadAngle.TextChanged += new System.EventHandler(this.m_txtGlobalLeadAngle_TextChanged);
            this.m_txtGlobalLeadAngle.Leave += new System.EventHandler(this.m_txtGlobalLeadAngle_Leave);
            this.m_txtGlobalLeadAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtGlobalLeadAngle_KeyPress);
            this.m_txtGlobalLeadAngle.Enter += new System.EventHandler(this.m_txtGlobalLeadAngle_Enter);
            // 
            // m_lblCurveTilt
            // 
            resources.ApplyResources(this.m_lblCurveTilt, "m_lblCurveTilt");
            this.m_lblCurveTilt.Name = "m_lblCurveTilt";
            // 
            // m_chkReverseToolFlag
            // 
            resources.ApplyResources(this.m_chkReverseToolFlag, "m_chkReverseToolFlag");
            this.m_chkReverseToolFlag.Name = "m_chkReverseToolFlag";
            this.m_chkReverseToolFlag.Enter += new System.EventHandler(this.m_chkReverseToolFlag_Enter);
            this.m_chkReverseToolFlag.CheckedChanged += new System.EventHandler(this.m_chkReverseToolFlag_CheckedChanged);
            // 
            // m_chkTiltPoleLimitFlag
            // 
            resources.ApplyResources(this.m_chkTiltPoleLimitFlag, "m_chkTiltPoleLimitFlag");
            this.m_chkTiltPoleLimitFlag.Name = "m_chkTiltPoleLimitFlag";
            this.m_chkTiltPoleLimitFlag.Enter += new System.EventHandler(this.m_chkTiltPoleLimitFlag_Enter);
            this.m_chkTiltPoleLimitFlag.CheckedChanged += new System.EventHandler(this.m_chkTiltPoleLimitFlag_CheckedChanged);
            // 
            // m_txtDampingDistance
            // 
            resources.ApplyResources(this.m_txtDampingDistance, "m_txtDampingDistance");
            this.m_txtDampingDistance.Name = "m_txtDampingDistance";
            this.m_txtDampingDistance.TextChanged += new System.EventHandler(this.m_txtDampingDistance_TextChanged);
            this.m_txtDampingDistance.Leave += new System.EventHandler(this.m_txtDampingDistance_Leave);
            this.m_txtDampingDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDampingDistance_KeyPress);
            this.m_txtDampingDistance.Enter += new System.EventHandler(this.m_txtDampingDistance_Enter);
            // 
            // m_lblPctToolRadius
            // 
            resources.ApplyResources(this.m_lblPctToolRadius, "m_lblPctToolRadius");
            this.m_lblPctToolRadius.Name = "m_lblPctToolRadius";
            // 
            // m_txtLagAngle
            // 
            resources.ApplyResources(this.m_txtLagAngle, "m_txtLagAngle");
            this.m_txtLagAngle.Name = "m_txtLagAngle";
            this.m_txtLagAngle.TextChanged += new System.EventHandler(this.m_txtLagAngle_TextChanged);
            this.m_txtLagAngle.Leave += new System.EventHandler(this.m_txtLagAngle_Leave);
            this.m_txtLagAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtLagAngle_KeyPress);
            this.m_txtLagAngle.Enter += new System.EventHandler(this.m_txtLagAngle_Enter);
            // 
            // m_txtPctToolRadius
            // 
            resources.ApplyResources(this.m_txtPctToolRadius, "m_txtPctToolRadius");
            this.m_txtPctToolRadius.Name = "m_txtPctToolRadius";
            this.m_txtPctToolRadius.TextChanged += new System.EventHandler(this.m_txtPctToolRadius_TextChanged);
            this.m_txtPctToolRadius.Leave += new System.EventHandler(this.m_txtPctToolRadius_Leave);
            this.m_txtPctToolRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPctToolRadius_KeyPress);
            this.m_txtPctToolRadius.Enter += new System.EventHandler(this.m_txtPctToolRadius_Enter);
            // 
            // m_txtSideTiltAngle
            // 
            resources.ApplyResources(this.m_txtSideTiltAngle, "m_txtSideTiltAngle");
            this.m_txtSideTiltAngle.Name = "m_txtSideTiltAngle";
            this.m_txtSideTiltAngle.TextChanged += new System.EventHandler(this.m_txtSideTiltAngle_TextChanged);
            this.m_txtSideTiltAngle.Leave += new System.EventHandler(this.m_txtSideTiltAngle_Leave);
            this.m_txtSideTiltAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSideTiltAngle_KeyPress);
            this.m_txtSideTiltAngle.Enter += new System.EventHandler(this.m_txtSideTiltAngle_Enter);
            // 
            // m_lblSideTiltAngle
            // 
            resources.ApplyResources(this.m_lblSideTiltAngle, "m_lblSideTiltAngle");
            this.m_lblSideTiltAngle.Name = "m_lblSideTiltAngle";
            // 
            // m_lblTiltLinesMaxSnapDistance
            // 
            resources.ApplyResources(this.m_lblTiltLinesMaxSnapDistance, "m_lblTiltLinesMaxSnapDistance");
            this.m_lblTiltLinesMaxSnapDistance.Name = "m_lblTiltLinesMaxSnapDistance";
            // 
            // m_txtTiltAngle
            // 
            resources.ApplyResources(this.m_txtTiltAngle, "m_txtTiltAngle");
            this.m_txtTiltAngle.Name = "m_txtTiltAngle";
            this.m_txtTiltAngle.TextChanged += new System.EventHandler(this.m_txtTiltAngle_TextChanged);
            this.m_txtTiltAngle.Leave += new System.EventHandler(this.m_txtTiltAngle_Leave);
            this.m_txtTiltAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltAngle_KeyPress);
            this.m_txtTiltAngle.Enter += new System.EventHandler(this.m_txtTiltAngle_Enter);
            // 
            // m_lblTiltAngle
            // 
            resources.ApplyResources(this.m_lblTiltAngle, "m_lblTiltAngle");
            this.m_lblTiltAngle.Name = "m_lblTiltAngle";
            // 
            // m_lblTiltAngleFixed
            // 
            resources.ApplyResources(this.m_lblTiltAngleFixed, "m_lblTiltAngleFixed");
            this.m_lblTiltAngleFixed.Name = "m_lblTiltAngleFixed";
            // 
            // m_cbTiltStrategy
            // 
            this.m_cbTiltStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbTiltStrategy, "m_cbTiltStrategy");
            this.m_cbTiltStrategy.Name = "m_cbTiltStrategy";
            this.m_cbTiltStrategy.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategy_SelectedIndexChanged);
            this.m_cbTiltStrategy.Enter += new System.EventHandler(this.m_cbTiltStrategy_Enter);
            // 
            // m_tabLinkParams
            // 
            this.m_tabLinkParams.Controls.Add(this.m_gbPasses);
            this.m_tabLinkParams.Controls.Add(this.m_btnLinkParamsDefaults);
            this.m_tabLinkParams.Controls.Add(this.m_gbFirstEntryLastExit);
            this.m_tabLinkParams.Controls.Add(this.m_gbGaps);
            this.m_tabLinkParams.Controls.Add(this.m_picDisplay);
            this.m_tabLinkParams.Controls.Add(this.m_gbSlices);
            resources.ApplyResources(this.m_tabLinkParams, "m_tabLinkParams");
            this.m_tabLinkParams.Name = "m_tabLinkParams";
            this.m_tabLinkParams.UseVisualStyleBackColor = true;
            // 
            // m_gbPasses
            // 
            this.m_gbPasses.Controls.Add(this.m_cbLargePassesUse);
            this.m_gbPasses.Controls.Add(this.m_cbSmallPassesUse);
            this.m_gbPasses.Controls.Add(this.m_txtMoveSizeSmallPasses);
            this.m_gbPasses.Controls.Add(this.m_btnLeadsLargePasses);
            this.m_gbPasses.Controls.Add(this.m_btnLeadsSmallPasses);
            this.m_gbPasses.Controls.Add(this.m_cbLargePasses);
            this.m_gbPasses.Controls.Add(this.m_cbSmallPasses);
            this.m_gbPasses.Controls.Add(m_lblMoveSizeSmallPasses);
            this.m_gbPasses.Controls.Add(m_lblPassesLarge);
            this.m_gbPasses.Controls.Add(m_lblPassesSmall);
            resources.ApplyResources(this.m_gbPasses, "m_gbPasses");
            this.m_gbPasses.Name = "m_gbPasses";
            this.m_gbPasses.TabStop = false;
            // 
            // m_cbLargePassesUse
            // 
            this.m_cbLargePassesUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbLargePassesUse, "m_cbLargePassesUse");
            this.m_cbLargePassesUse.FormattingEnabled = true;
            this.m_cbLargePassesUse.Name = "m_cbLargePassesUse";
            this.m_cbLargePassesUse.SelectedIndexChanged += new System.EventHandler(this.m_cbLargePassesUse_SelectedIndexChanged);
            this.m_cbLargePassesUse.Enter += new System.EventHandler(this.m_cbLargePassesUse_Enter);
            // 
            // m_cbSmallPassesUse
            // 
            this.m_cbSmallPassesUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSmallPassesUse, "m_cbSmallPassesUse");
            this.m_cbSmallPassesUse.FormattingEnabled = true;
            this.m_cbSmallPassesUse.Name = "m_cbSmallPassesUse";
            this.m_cbSmallPassesUse.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallPassesUse_SelectedIndexChanged);
            this.m_cbSmallPassesUse.Enter += new System.EventHandler(this.m_cbSmallPassesUse_Enter);
            // 
            // m_txtMoveSizeSmallPasses
            // 
            resources.ApplyResources(this.m_txtMoveSizeSmallPasses, "m_txtMoveSizeSmallPasses");
            this.m_txtMoveSizeSmallPasses.Name = "m_txtMoveSizeSmallPasses";
            this.m_txtMoveSizeSmallPasses.TextChanged += new System.EventHandler(this.m_txtMoveSizeSmallPasses_TextChanged);
            this.m_txtMoveSizeSmallPasses.Leave += new System.EventHandler(this.m_txtMoveSizeSmallPasses_Leave);
            this.m_txtMoveSizeSmallPasses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtMoveSizeSmallPasses_KeyPress);
            this.m_txtMoveSizeSmallPasses.Enter += new System.EventHandler(this.m_txtMoveSizeSmallPasses_Enter);
            // 
            // m_btnLeadsLargePasses
            // 
            resources.ApplyResources(this.m_btnLeadsLargePasses, "m_btnLeadsLargePasses");
            this.m_btnLeadsLargePasses.Name = "m_btnLeadsLargePasses";
            this.m_btnLeadsLargePasses.UseVisualStyleBackColor = true;
            this.m_btnLeadsLargePasses.Click += new System.EventHandler(this.m_btnLeadsLargePasses_Click);
            this.m_btnLeadsLargePasses.Enter += new System.EventHandler(this.m_btnLeadsLargePasses_Enter);
            // 
            // m_btnLeadsSmallPasses
            // 
            resources.ApplyResources(this.m_btnLeadsSmallPasses, "m_btnLeadsSmallPasses");
            this.m_btnLeadsSmallPasses.Name = "m_btnLeadsSmallPasses";
            this.m_btnLeadsSmallPasses.UseVisualStyleBackColor = true;
            this.m_btnLeadsSmallPasses.Click += new System.EventHandler(this.m_btnLeadsSmallPasses_Click);
            this.m_btnLeadsSmallPasses.Enter += new System.EventHandler(this.m_btnLeadsSmallPasses_Enter);
            // 
            // m_cbLargePasses
            // 
            this.m_cbLargePasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLargePasses.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbLargePasses, "m_cbLargePasses");
            this.m_cbLargePasses.FormattingEnabled = true;
            this.m_cbLargePasses.Name = "m_cbLargePasses";
            this.m_cbLargePasses.SelectedIndexChanged += new System.EventHandler(this.m_cbLargePasses_SelectedIndexChanged);
            this.m_cbLargePasses.Enter += new System.EventHandler(this.m_cbLargePasses_Enter);
            // 
            // m_cbSmallPasses
            // 
            this.m_cbSmallPasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbSmallPasses.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbSmallPasses, "m_cbSmallPasses");
            this.m_cbSmallPasses.FormattingEnabled = true;
            this.m_cbSmallPasses.Name = "m_cbSmallPasses";
            this.m_cbSmallPasses.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallPasses_SelectedIndexChanged);
            this.m_cbSmallPasses.Enter += new System.EventHandler(this.m_cbSmallPasses_Enter);
            // 
            // m_btnLinkParamsDefaults
            // 
            resources.ApplyResources(this.m_btnLinkParamsDefaults, "m_btnLinkParamsDefaults");
            this.m_btnLinkParamsDefaults.Name = "m_btnLinkParamsDefaults";
            this.m_btnLinkParamsDefaults.UseVisualStyleBackColor = true;
            this.m_btnLinkParamsDefaults.Click += new System.EventHandler(this.m_btnLinkParamsDefaults_Click);
            this.m_btnLinkParamsDefaults.Enter += new System.EventHandler(this.m_btnLinkParamsDefaults_Enter);
            // 
            // m_gbFirstEntryLastExit
            // 
            this.m_gbFirstEntryLastExit.Controls.Add(this.m_cbLeadOutLastExit);
            this.m_gbFirstEntryLastExit.Controls.Add(this.m_btnLeadsLastExit);
            this.m_gbFirstEntryLastExit.Controls.Add(this.m_btnLeadsFirstEntry);
            this.m_gbFirstEntryLastExit.Controls.Add(this.m_cbLeadInFirstEntry);
            this.m_gbFirstEntryLastExit.Controls.Add(m_lblLeadsLastExit);
            this.m_gbFirstEntryLastExit.Controls.Add(m_lblLeadsFirstEntry);
            resources.ApplyResources(this.m_gbFirstEntryLastExit, "m_gbFirstEntryLastExit");
            this.m_gbFirstEntryLastExit.Name = "m_gbFirstEntryLastExit";
            this.m_gbFirstEntryLastExit.TabStop = false;
            // 
            // m_cbLeadOutLastExit
            // 
            this.m_cbLeadOutLastExit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbLeadOutLastExit, "m_cbLeadOutLastExit");
            this.m_cbLeadOutLastExit.FormattingEnabled = true;
            this.m_cbLeadOutLastExit.Name = "m_cbLeadOutLastExit";
            this.m_cbLeadOutLastExit.SelectedIndexChanged += new System.EventHandler(this.m_cbLeadOutLastExit_SelectedIndexChanged);
            this.m_cbLeadOutLastExit.Enter += new System.EventHandler(this.m_cbLeadOutLastExit_Enter);
            // 
            // m_btnLeadsLastExit
            // 
            resources.ApplyResources(this.m_btnLeadsLastExit, "m_btnLeadsLastExit");
            this.m_btnLeadsLastExit.Name = "m_btnLeadsLastExit";
            this.m_btnLeadsLastExit.UseVisualStyleBackColor = true;
            this.m_btnLeadsLastExit.Click += new System.EventHandler(this.m_btnLeadsLastExit_Click);
            this.m_btnLeadsLastExit.Enter += new System.EventHandler(this.m_btnLeadsLastExit_Enter);
            // 
            // m_btnLeadsFirstEntry
            // 
            resources.ApplyResources(this.m_btnLeadsFirstEntry, "m_btnLeadsFirstEntry");
            this.m_btnLeadsFirstEntry.Name = "m_btnLeadsFirstEntry";
            this.m_btnLeadsFirstEntry.UseVisualStyleBackColor = true;
            this.m_btnLeadsFirstEntry.Click += new System.EventHandler(this.m_btnLeadsFirstEntry_Click);
            this.m_btnLeadsFirstEntry.Enter += new System.EventHandler(this.m_btnLeadsFirstEntry_Enter);
            // 
            // m_cbLeadInFirstEntry
            // 
            this.m_cbLeadInFirstEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbLeadInFirstEntry, "m_cbLeadInFirstEntry");
            this.m_cbLeadInFirstEntry.FormattingEnabled = true;
            this.m_cbLeadInFirstEntry.Name = "m_cbLeadInFirstEntry";
            this.m_cbLeadInFirstEntry.SelectedIndexChanged += new System.EventHandler(this.m_cbLeadInFirstEntry_SelectedIndexChanged);
            this.m_cbLeadInFirstEntry.Enter += new System.EventHandler(this.m_cbLeadInFirstEntry_Enter);
            // 
            // m_gbGaps
            // 
            this.m_gbGaps.Controls.Add(this.m_cbGapSizeSmallGapsType);
            this.m_gbGaps.Controls.Add(this.m_cbLargeGapsUse);
            this.m_gbGaps.Controls.Add(this.m_cbSmallGapsUse);
            this.m_gbGaps.Controls.Add(this.m_txtGapSizeSmallGaps);
            this.m_gbGaps.Controls.Add(this.m_btnLeadsLargeGaps);
            this.m_gbGaps.Controls.Add(this.m_btnLeadsSmallGaps);
            this.m_gbGaps.Controls.Add(this.m_cbLargeGaps);
            this.m_gbGaps.Controls.Add(this.m_cbSmallGaps);
            this.m_gbGaps.Controls.Add(m_lblGapSizeSmallGaps);
            this.m_gbGaps.Controls.Add(m_lblGapsLarge);
            this.m_gbGaps.Controls.Add(m_lblGapsSmall);
            resources.ApplyResources(this.m_gbGaps, "m_gbGaps");
            this.m_gbGaps.Name = "m_gbGaps";
            this.m_gbGaps.TabStop = false;
            // 
            // m_cbGapSizeSmallGapsType
            // 
            this.m_cbGapSizeSmallGapsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbGapSizeSmallGapsType, "m_cbGapSizeSmallGapsType");
            this.m_cbGapSizeSmallGapsType.FormattingEnabled = true;
            this.m_cbGapSizeSmallGapsType.Name = "m_cbGapSizeSmallGapsType";
            this.m_cbGapSizeSmallGapsType.SelectedIndexChanged += new System.EventHandler(this.m_cbGapSizeSmallGapsType_SelectedIndexChanged);
            this.m_cbGapSizeSmallGapsType.Enter += new System.EventHandler(this.m_cbGapSizeSmallGapsType_Enter);
            // 
            // m_cbLargeGapsUse
            // 
            this.m_cbLargeGapsUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbLargeGapsUse, "m_cbLargeGapsUse");
            this.m_cbLargeGapsUse.FormattingEnabled = true;
            this.m_cbLargeGapsUse.Name = "m_cbLargeGapsUse";
            this.m_cbLargeGapsUse.SelectedIndexChanged += new System.EventHandler(this.m_cbLargeGapsUse_SelectedIndexChanged);
            this.m_cbLargeGapsUse.Enter += new System.EventHandler(this.m_cbLargeGapsUse_Enter);
            // 
            // m_cbSmallGapsUse
            // 
            this.m_cbSmallGapsUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSmallGapsUse, "m_cbSmallGapsUse");
            this.m_cbSmallGapsUse.FormattingEnabled = true;
            this.m_cbSmallGapsUse.Name = "m_cbSmallGapsUse";
            this.m_cbSmallGapsUse.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallGapsUse_SelectedIndexChanged);
            this.m_cbSmallGapsUse.Enter += new System.EventHandler(this.m_cbSmallGapsUse_Enter);
            // 
            // m_btnLeadsLargeGaps
            // 
            resources.ApplyResources(this.m_btnLeadsLargeGaps, "m_btnLeadsLargeGaps");
            this.m_btnLeadsLargeGaps.Name = "m_btnLeadsLargeGaps";
            this.m_btnLeadsLargeGaps.UseVisualStyleBackColor = true;
            this.m_btnLeadsLargeGaps.Click += new System.EventHandler(this.m_btnLeadsLargeGaps_Click);
            this.m_btnLeadsLargeGaps.Enter += new System.EventHandler(this.m_btnLeadsLargeGaps_Enter);
            // 
            // m_btnLeadsSmallGaps
            // 
            resources.ApplyResources(this.m_btnLeadsSmallGaps, "m_btnLeadsSmallGaps");
            this.m_btnLeadsSmallGaps.Name = "m_btnLeadsSmallGaps";
            this.m_btnLeadsSmallGaps.UseVisualStyleBackColor = true;
            this.m_btnLeadsSmallGaps.Click += new System.EventHandler(this.m_btnLeadsSmallGaps_Click);
            this.m_btnLeadsSmallGaps.Enter += new System.EventHandler(this.m_btnLeadsSmallGaps_Enter);
            // 
            // m_cbLargeGaps
            // 
            this.m_cbLargeGaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLargeGaps.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbLargeGaps, "m_cbLargeGaps");
            this.m_cbLargeGaps.FormattingEnabled = true;
            this.m_cbLargeGaps.Name = "m_cbLargeGaps";
            this.m_cbLargeGaps.SelectedIndexChanged += new System.EventHandler(this.m_cbLargeGaps_SelectedIndexChanged);
            this.m_cbLargeGaps.Enter += new System.EventHandler(this.m_cbLargeGaps_Enter);
            // 
            // m_cbSmallGaps
            // 
            this.m_cbSmallGaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbSmallGaps.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbSmallGaps, "m_cbSmallGaps");
            this.m_cbSmallGaps.FormattingEnabled = true;
            this.m_cbSmallGaps.Name = "m_cbSmallGaps";
            this.m_cbSmallGaps.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallGaps_SelectedIndexChanged);
            this.m_cbSmallGaps.Enter += new System.EventHandler(this.m_cbSmallGaps_Enter);
            // 
            // m_picDisplay
            // 
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            // 
            // m_gbSlices
            // 
            this.m_gbSlices.Controls.Add(this.m_cbMoveSizeSmallSlicesType);
            this.m_gbSlices.Controls.Add(this.m_cbLargeSlicesUse);
            this.m_gbSlices.Controls.Add(this.m_cbSmallSlicesUse);
            this.m_gbSlices.Controls.Add(this.m_txtMoveSizeSmallSlices);
            this.m_gbSlices.Controls.Add(this.m_btnLeadsLargeSlices);
            this.m_gbSlices.Controls.Add(this.m_btnLeadsSmallSlices);
            this.m_gbSlices.Controls.Add(this.m_cbLargeSlices);
            this.m_gbSlices.Controls.Add(this.m_cbSmallSlices);
            this.m_gbSlices.Controls.Add(m_lblMoveSizeSmallSlices);
            this.m_gbSlices.Controls.Add(m_lblSlicesLarge);
            this.m_gbSlices.Controls.Add(m_lblSlicesSmall);
            resources.ApplyResources(this.m_gbSlices, "m_gbSlices");
            this.m_gbSlices.Name = "m_gbSlices";
            this.m_gbSlices.TabStop = false;
            // 
            // m_cbMoveSizeSmallSlicesType
            // 
            this.m_cbMoveSizeSmallSlicesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbMoveSizeSmallSlicesType, "m_cbMoveSizeSmallSlicesType");
            this.m_cbMoveSizeSmallSlicesType.FormattingEnabled = true;
            this.m_cbMoveSizeSmallSlicesType.Name = "m_cbMoveSizeSmallSlicesType";
            this.m_cbMoveSizeSmallSlicesType.SelectedIndexChanged += new System.EventHandler(this.m_cbMoveSizeSmallSlicesType_SelectedIndexChanged);
            this.m_cbMoveSizeSmallSlicesType.Enter += new System.EventHandler(this.m_cbMoveSizeSmallSlicesType_Enter);
            // 
            // m_cbLargeSlicesUse
            // 
            this.m_cbLargeSlicesUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbLargeSlicesUse, "m_cbLargeSlicesUse");
            this.m_cbLargeSlicesUse.FormattingEnabled = true;
            this.m_cbLargeSlicesUse.Name = "m_cbLargeSlicesUse";
            this.m_cbLargeSlicesUse.SelectedIndexChanged += new System.EventHandler(this.m_cbLargeSlicesUse_SelectedIndexChanged);
            this.m_cbLargeSlicesUse.Enter += new System.EventHandler(this.m_cbLargeSlicesUse_Enter);
            // 
            // m_cbSmallSlicesUse
            // 
            this.m_cbSmallSlicesUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.m_cbSmallSlicesUse, "m_cbSmallSlicesUse");
            this.m_cbSmallSlicesUse.FormattingEnabled = true;
            this.m_cbSmallSlicesUse.Name = "m_cbSmallSlicesUse";
            this.m_cbSmallSlicesUse.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallSlicesUse_SelectedIndexChanged);
            this.m_cbSmallSlicesUse.Enter += new System.EventHandler(this.m_cbSmallSlicesUse_Enter);
            // 
            // m_btnLeadsLargeSlices
            // 
            resources.ApplyResources(this.m_btnLeadsLargeSlices, "m_btnLeadsLargeSlices");
            this.m_btnLeadsLargeSlices.Name = "m_btnLeadsLargeSlices";
            this.m_btnLeadsLargeSlices.UseVisualStyleBackColor = true;
            this.m_btnLeadsLargeSlices.Click += new System.EventHandler(this.m_btnLeadsLargeSlices_Click);
            this.m_btnLeadsLargeSlices.Enter += new System.EventHandler(this.m_btnLeadsLargeSlices_Enter);
            // 
            // m_btnLeadsSmallSlices
            // 
            resources.ApplyResources(this.m_btnLeadsSmallSlices, "m_btnLeadsSmallSlices");
            this.m_btnLeadsSmallSlices.Name = "m_btnLeadsSmallSlices";
            this.m_btnLeadsSmallSlices.UseVisualStyleBackColor = true;
            this.m_btnLeadsSmallSlices.Click += new System.EventHandler(this.m_btnLeadsSmallSlices_Click);
            this.m_btnLeadsSmallSlices.Enter += new System.EventHandler(this.m_btnLeadsSmallSlices_Enter);
            // 
            // m_cbLargeSlices
            // 
            this.m_cbLargeSlices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLargeSlices.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbLargeSlices, "m_cbLargeSlices");
            this.m_cbLargeSlices.FormattingEnabled = true;
            this.m_cbLargeSlices.Name = "m_cbLargeSlices";
            this.m_cbLargeSlices.SelectedIndexChanged += new System.EventHandler(this.m_cbLargeSlices_SelectedIndexChanged);
            this.m_cbLargeSlices.Enter += new System.EventHandler(this.m_cbLargeSlices_Enter);
            // 
            // m_cbSmallSlices
            // 
            this.m_cbSmallSlices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbSmallSlices.DropDownWidth = 200;
            resources.ApplyResources(this.m_cbSmallSlices, "m_cbSmallSlices");
            this.m_cbSmallSlices.FormattingEnabled = true;
            this.m_cbSmallSlices.Name = "m_cbSmallSlices";
            this.m_cbSmallSlices.SelectedIndexChanged += new System.EventHandler(this.m_cbSmallSlices_SelectedIndexChanged);
            this.m_cbSmallSlices.Enter += new System.EventHandler(this.m_cbSmallSlices_Enter);
            // 
            // m_tabCollisionControlParams
            // 
            this.m_tabCollisionControlParams.Controls.Add(this.m_pnlGougeCheck);
            resources.ApplyResources(this.m_tabCollisionControlParams, "m_tabCollisionControlParams");
            this.m_tabCollisionControlParams.Name = "m_tabCollisionControlParams";
            this.m_tabCollisionControlParams.UseVisualStyleBackColor = true;
            // 
            // m_pnlGougeCheck
            // 
            resources.ApplyResources(this.m_pnlGougeCheck, "m_pnlGougeCheck");
            this.m_pnlGougeCheck.Controls.Add(this.m_pnlB4, 1, 4);
            this.m_pnlGougeCheck.Controls.Add(m_pnlA4, 0, 4);
            this.m_pnlGougeCheck.Controls.Add(this.m_pnlB3, 1, 3);
            this.m_pnlGougeCheck.Controls.Add(m_pnlA3, 0, 3);
            this.m_pnlGougeCheck.Controls.Add(this.m_pnlB2, 1, 2);
            this.m_pnlGougeCheck.Controls.Add(m_pnlA2, 0, 2);
            this.m_pnlGougeCheck.Controls.Add(m_lblGougeCheckStrategy, 1, 0);
            this.m_pnlGougeCheck.Controls.Add(m_lblGougeCheckAppliedTo, 0, 0);
            this.m_pnlGougeCheck.Controls.Add(m_pnlA1, 0, 1);
            this.m_pnlGougeCheck.Controls.Add(this.m_pnlB1, 1, 1);
            this.m_pnlGougeCheck.Name = "m_pnlGougeCheck";
            // 
            // m_pnlB4
            // 
            this.m_pnlB4.Controls.Add(this.m_lblMorphGroup4);
            this.m_pnlB4.Controls.Add(this.m_txtTiltStrategyClearanceAngle4);
            this.m_pnlB4.Controls.Add(this.m_btnStrategy3ParamsAdvanced4);
            this.m_pnlB4.Controls.Add(this.m_lblStrategy3ParamsClearanceAngle4);
            this.m_pnlB4.Controls.Add(this.m_txtTiltStrategyAngle4);
            this.m_pnlB4.Controls.Add(this.m_cbTiltStrategySign4);
            this.m_pnlB4.Controls.Add(this.m_btnStrategy2ParamsDirection4);
            this.m_pnlB4.Controls.Add(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4);
            this.m_pnlB4.Controls.Add(this.m_chkStrategyRetractDropDownToolWhereNeeded4);
            this.m_pnlB4.Controls.Add(this.m_cbLeaveStrategy4);
            this.m_pnlB4.Controls.Add(this.m_cbTiltStrategy4);
            this.m_pnlB4.Controls.Add(this.m_cbMoveStrategy4);
            this.m_pnlB4.Controls.Add(this.m_cbCollisionStrategy4);
            this.m_pnlB4.Controls.Add(this.m_picStrategy4);
            resources.ApplyResources(this.m_pnlB4, "m_pnlB4");
            this.m_pnlB4.Name = "m_pnlB4";
            // 
            // m_lblMorphGroup4
            // 
            resources.ApplyResources(this.m_lblMorphGroup4, "m_lblMorphGroup4");
            this.m_lblMorphGroup4.Name = "m_lblMorphGroup4";
            // 
            // m_txtTiltStrategyClearanceAngle4
            // 
            resources.ApplyResources(this.m_txtTiltStrategyClearanceAngle4, "m_txtTiltStrategyClearanceAngle4");
            this.m_txtTiltStrategyClearanceAngle4.Name = "m_txtTiltStrategyClearanceAngle4";
            this.m_txtTiltStrategyClearanceAngle4.TextChanged += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle4_TextChanged);
            this.m_txtTiltStrategyClearanceAngle4.Leave += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle4_Leave);
            this.m_txtTiltStrategyClearanceAngle4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyClearanceAngle4_KeyPress);
            // 
            // m_btnStrategy3ParamsAdvanced4
            // 
            resources.ApplyResources(this.m_btnStrategy3ParamsAdvanced4, "m_btnStrategy3ParamsAdvanced4");
            this.m_btnStrategy3ParamsAdvanced4.Name = "m_btnStrategy3ParamsAdvanced4";
            this.m_btnStrategy3ParamsAdvanced4.UseVisualStyleBackColor = true;
            this.m_btnStrategy3ParamsAdvanced4.Click += new System.EventHandler(this.m_btnStrategy3ParamsAdvanced4_Click);
            // 
            // m_lblStrategy3ParamsClearanceAngle4
            // 
            resources.ApplyResources(this.m_lblStrategy3ParamsClearanceAngle4, "m_lblStrategy3ParamsClearanceAngle4");
            this.m_lblStrategy3ParamsClearanceAngle4.Name = "m_lblStrategy3ParamsClearanceAngle4";
            // 
            // m_txtTiltStrategyAngle4
            // 
            resources.ApplyResources(this.m_txtTiltStrategyAngle4, "m_txtTiltStrategyAngle4");
            this.m_txtTiltStrategyAngle4.Name = "m_txtTiltStrategyAngle4";
            this.m_txtTiltStrategyAngle4.TextChanged += new System.EventHandler(this.m_txtTiltStrategyAngle4_TextChanged);
            this.m_txtTiltStrategyAngle4.Leave += new System.EventHandler(this.m_txtTiltStrategyAngle4_Leave);
            this.m_txtTiltStrategyAngle4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyAngle4_KeyPress);
            // 
            // m_cbTiltStrategySign4
            // 
            this.m_cbTiltStrategySign4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategySign4.FormattingEnabled = true;
            this.m_cbTiltStrategySign4.Items.AddRange(new object[] {
            resources.GetString("m_cbTiltStrategySign4.Items"),
            resources.GetString("m_cbTiltStrategySign4.Items1"),
            resources.GetString("m_cbTiltStrategySign4.Items2")});
            resources.ApplyResources(this.m_cbTiltStrategySign4, "m_cbTiltStrategySign4");
            this.m_cbTiltStrategySign4.Name = "m_cbTiltStrategySign4";
            this.m_cbTiltStrategySign4.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategySign4_SelectedIndexChanged);
            // 
            // m_btnStrategy2ParamsDirection4
            // 
            this.m_btnStrategy2ParamsDirection4.CausesValidation = false;
            resources.ApplyResources(this.m_btnStrategy2ParamsDirection4, "m_btnStrategy2ParamsDirection4");
            this.m_btnStrategy2ParamsDirection4.ImageList = this.m_ImageListTransparency;
            this.m_btnStrategy2ParamsDirection4.Name = "m_btnStrategy2ParamsDirection4";
            this.m_btnStrategy2ParamsDirection4.Click += new System.EventHandler(this.m_btnStrategy2ParamsDirection4_Click);
            // 
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails4
            // 
            resources.ApplyResources(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4, "m_chkStrategyRetractRemoveAreasWhereToolDropFails4");
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Name = "m_chkStrategyRetractRemoveAreasWhereToolDropFails4";
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4_CheckedChanged);
            // 
            // m_chkStrategyRetractDropDownToolWhereNeeded4
            // 
            resources.ApplyResources(this.m_chkStrategyRetractDropDownToolWhereNeeded4, "m_chkStrategyRetractDropDownToolWhereNeeded4");
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.Name = "m_chkStrategyRetractDropDownToolWhereNeeded4";
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractDropDownToolWhereNeeded4_CheckedChanged);
            // 
            // m_cbLeaveStrategy4
            // 
            this.m_cbLeaveStrategy4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLeaveStrategy4.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbLeaveStrategy4, "m_cbLeaveStrategy4");
            this.m_cbLeaveStrategy4.Name = "m_cbLeaveStrategy4";
            this.m_cbLeaveStrategy4.SelectedIndexChanged += new System.EventHandler(this.m_cbLeaveStrategy4_SelectedIndexChanged);
            // 
            // m_cbTiltStrategy4
            // 
            this.m_cbTiltStrategy4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategy4.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbTiltStrategy4, "m_cbTiltStrategy4");
            this.m_cbTiltStrategy4.Name = "m_cbTiltStrategy4";
            this.m_cbTiltStrategy4.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategy4_SelectedIndexChanged);
            // 
            // m_cbMoveStrategy4
            // 
            this.m_cbMoveStrategy4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbMoveStrategy4.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMoveStrategy4, "m_cbMoveStrategy4");
            this.m_cbMoveStrategy4.Name = "m_cbMoveStrategy4";
            this.m_cbMoveStrategy4.SelectedIndexChanged += new System.EventHandler(this.m_cbMoveStrategy4_SelectedIndexChanged);
            // 
            // m_cbCollisionStrategy4
            // 
            this.m_cbCollisionStrategy4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbCollisionStrategy4.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCollisionStrategy4, "m_cbCollisionStrategy4");
            this.m_cbCollisionStrategy4.Name = "m_cbCollisionStrategy4";
            this.m_cbCollisionStrategy4.SelectedIndexChanged += new System.EventHandler(this.m_cbCollisionStrategy4_SelectedIndexChanged);
            // 
            // m_picStrategy4
            // 
            resources.ApplyResources(this.m_picStrategy4, "m_picStrategy4");
            this.m_picStrategy4.Name = "m_picStrategy4";
            this.m_picStrategy4.TabStop = false;
            // 
            // m_pnlB3
            // 
            this.m_pnlB3.Controls.Add(this.m_lblMorphGroup3);
            this.m_pnlB3.Controls.Add(this.m_txtTiltStrategyClearanceAngle3);
            this.m_pnlB3.Controls.Add(this.m_btnStrategy3ParamsAdvanced3);
            this.m_pnlB3.Controls.Add(this.m_lblStrategy3ParamsClearanceAngle3);
            this.m_pnlB3.Controls.Add(this.m_txtTiltStrategyAngle3);
            this.m_pnlB3.Controls.Add(this.m_cbTiltStrategySign3);
            this.m_pnlB3.Controls.Add(this.m_btnStrategy2ParamsDirection3);
            this.m_pnlB3.Controls.Add(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3);
            this.m_pnlB3.Controls.Add(this.m_chkStrategyRetractDropDownToolWhereNeeded3);
            this.m_pnlB3.Controls.Add(this.m_cbLeaveStrategy3);
            this.m_pnlB3.Controls.Add(this.m_cbTiltStrategy3);
            this.m_pnlB3.Controls.Add(this.m_cbMoveStrategy3);
            this.m_pnlB3.Controls.Add(this.m_cbCollisionStrategy3);
            this.m_pnlB3.Controls.Add(this.m_picStrategy3);
            resources.ApplyResources(this.m_pnlB3, "m_pnlB3");
            this.m_pnlB3.Name = "m_pnlB3";
            // 
            // m_lblMorphGroup3
            // 
            resources.ApplyResources(this.m_lblMorphGroup3, "m_lblMorphGroup3");
            this.m_lblMorphGroup3.Name = "m_lblMorphGroup3";
            // 
            // m_txtTiltStrategyClearanceAngle3
            // 
            resources.ApplyResources(this.m_txtTiltStrategyClearanceAngle3, "m_txtTiltStrategyClearanceAngle3");
            this.m_txtTiltStrategyClearanceAngle3.Name = "m_txtTiltStrategyClearanceAngle3";
            this.m_txtTiltStrategyClearanceAngle3.TextChanged += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle3_TextChanged);
            this.m_txtTiltStrategyClearanceAngle3.Leave += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle3_Leave);
            this.m_txtTiltStrategyClearanceAngle3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyClearanceAngle3_KeyPress);
            // 
            // m_btnStrategy3ParamsAdvanced3
            // 
            resources.ApplyResources(this.m_btnStrategy3ParamsAdvanced3, "m_btnStrategy3ParamsAdvanced3");
            this.m_btnStrategy3ParamsAdvanced3.Name = "m_btnStrategy3ParamsAdvanced3";
            this.m_btnStrategy3ParamsAdvanced3.UseVisualStyleBackColor = true;
            this.m_btnStrategy3ParamsAdvanced3.Click += new System.EventHandler(this.m_btnStrategy3ParamsAdvanced3_Click);
            // 
            // m_lblStrategy3ParamsClearanceAngle3
            // 
            resources.ApplyResources(this.m_lblStrategy3ParamsClearanceAngle3, "m_lblStrategy3ParamsClearanceAngle3");
            this.m_lblStrategy3ParamsClearanceAngle3.Name = "m_lblStrategy3ParamsClearanceAngle3";
            // 
            // m_txtTiltStrategyAngle3
            // 
            resources.ApplyResources(this.m_txtTiltStrategyAngle3, "m_txtTiltStrategyAngle3");
            this.m_txtTiltStrategyAngle3.Name = "m_txtTiltStrategyAngle3";
            this.m_txtTiltStrategyAngle3.TextChanged += new System.EventHandler(this.m_txtTiltStrategyAngle3_TextChanged);
            this.m_txtTiltStrategyAngle3.Leave += new System.EventHandler(this.m_txtTiltStrategyAngle3_Leave);
            this.m_txtTiltStrategyAngle3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyAngle3_KeyPress);
            // 
            // m_cbTiltStrategySign3
            // 
            this.m_cbTiltStrategySign3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategySign3.FormattingEnabled = true;
            this.m_cbTiltStrategySign3.Items.AddRange(new object[] {
            resources.GetString("m_cbTiltStrategySign3.Items"),
            resources.GetString("m_cbTiltStrategySign3.Items1"),
            resources.GetString("m_cbTiltStrategySign3.Items2")});
            resources.ApplyResources(this.m_cbTiltStrategySign3, "m_cbTiltStrategySign3");
            this.m_cbTiltStrategySign3.Name = "m_cbTiltStrategySign3";
            this.m_cbTiltStrategySign3.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategySign3_SelectedIndexChanged);
            // 
            // m_btnStrategy2ParamsDirection3
            // 
            this.m_btnStrategy2ParamsDirection3.CausesValidation = false;
            resources.ApplyResources(this.m_btnStrategy2ParamsDirection3, "m_btnStrategy2ParamsDirection3");
            this.m_btnStrategy2ParamsDirection3.ImageList = this.m_ImageListTransparency;
            this.m_btnStrategy2ParamsDirection3.Name = "m_btnStrategy2ParamsDirection3";
            this.m_btnStrategy2ParamsDirection3.Click += new System.EventHandler(this.m_btnStrategy2ParamsDirection3_Click);
            // 
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails3
            // 
            resources.ApplyResources(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3, "m_chkStrategyRetractRemoveAreasWhereToolDropFails3");
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Name = "m_chkStrategyRetractRemoveAreasWhereToolDropFails3";
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3_CheckedChanged);
            // 
            // m_chkStrategyRetractDropDownToolWhereNeeded3
            // 
            resources.ApplyResources(this.m_chkStrategyRetractDropDownToolWhereNeeded3, "m_chkStrategyRetractDropDownToolWhereNeeded3");
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.Name = "m_chkStrategyRetractDropDownToolWhereNeeded3";
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractDropDownToolWhereNeeded3_CheckedChanged);
            // 
            // m_cbLeaveStrategy3
            // 
            this.m_cbLeaveStrategy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLeaveStrategy3.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbLeaveStrategy3, "m_cbLeaveStrategy3");
            this.m_cbLeaveStrategy3.Name = "m_cbLeaveStrategy3";
            this.m_cbLeaveStrategy3.SelectedIndexChanged += new System.EventHandler(this.m_cbLeaveStrategy3_SelectedIndexChanged);
            // 
            // m_cbTiltStrategy3
            // 
            this.m_cbTiltStrategy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategy3.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbTiltStrategy3, "m_cbTiltStrategy3");
            this.m_cbTiltStrategy3.Name = "m_cbTiltStrategy3";
            this.m_cbTiltStrategy3.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategy3_SelectedIndexChanged);
            // 
            // m_cbMoveStrategy3
            // 
            this.m_cbMoveStrategy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbMoveStrategy3.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMoveStrategy3, "m_cbMoveStrategy3");
            this.m_cbMoveStrategy3.Name = "m_cbMoveStrategy3";
            this.m_cbMoveStrategy3.SelectedIndexChanged += new System.EventHandler(this.m_cbMoveStrategy3_SelectedIndexChanged);
            // 
            // m_cbCollisionStrategy3
            // 
            this.m_cbCollisionStrategy3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbCollisionStrategy3.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCollisionStrategy3, "m_cbCollisionStrategy3");
            this.m_cbCollisionStrategy3.Name = "m_cbCollisionStrategy3";
            this.m_cbCollisionStrategy3.SelectedIndexChanged += new System.EventHandler(this.m_cbCollisionStrategy3_SelectedIndexChanged);
            // 
            // m_picStrategy3
            // 
            resources.ApplyResources(this.m_picStrategy3, "m_picStrategy3");
            this.m_picStrategy3.Name = "m_picStrategy3";
            this.m_picStrategy3.TabStop = false;
            // 
            // m_pnlB2
            // 
            this.m_pnlB2.Controls.Add(this.m_lblMorphGroup2);
            this.m_pnlB2.Controls.Add(this.m_txtTiltStrategyClearanceAngle2);
            this.m_pnlB2.Controls.Add(this.m_btnStrategy3ParamsAdvanced2);
            this.m_pnlB2.Controls.Add(this.m_lblStrategy3ParamsClearanceAngle2);
            this.m_pnlB2.Controls.Add(this.m_txtTiltStrategyAngle2);
            this.m_pnlB2.Controls.Add(this.m_cbTiltStrategySign2);
            this.m_pnlB2.Controls.Add(this.m_btnStrategy2ParamsDirection2);
            this.m_pnlB2.Controls.Add(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2);
            this.m_pnlB2.Controls.Add(this.m_chkStrategyRetractDropDownToolWhereNeeded2);
            this.m_pnlB2.Controls.Add(this.m_cbLeaveStrategy2);
            this.m_pnlB2.Controls.Add(this.m_cbTiltStrategy2);
            this.m_pnlB2.Controls.Add(this.m_cbMoveStrategy2);
            this.m_pnlB2.Controls.Add(this.m_cbCollisionStrategy2);
            this.m_pnlB2.Controls.Add(this.m_picStrategy2);
            resources.ApplyResources(this.m_pnlB2, "m_pnlB2");
            this.m_pnlB2.Name = "m_pnlB2";
            // 
            // m_lblMorphGroup2
            // 
            resources.ApplyResources(this.m_lblMorphGroup2, "m_lblMorphGroup2");
            this.m_lblMorphGroup2.Name = "m_lblMorphGroup2";
            // 
            // m_txtTiltStrategyClearanceAngle2
            // 
            resources.ApplyResources(this.m_txtTiltStrategyClearanceAngle2, "m_txtTiltStrategyClearanceAngle2");
            this.m_txtTiltStrategyClearanceAngle2.Name = "m_txtTiltStrategyClearanceAngle2";
            this.m_txtTiltStrategyClearanceAngle2.TextChanged += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle2_TextChanged);
            this.m_txtTiltStrategyClearanceAngle2.Leave += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle2_Leave);
            this.m_txtTiltStrategyClearanceAngle2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyClearanceAngle2_KeyPress);
            // 
            // m_btnStrategy3ParamsAdvanced2
            // 
            resources.ApplyResources(this.m_btnStrategy3ParamsAdvanced2, "m_btnStrategy3ParamsAdvanced2");
            this.m_btnStrategy3ParamsAdvanced2.Name = "m_btnStrategy3ParamsAdvanced2";
            this.m_btnStrategy3ParamsAdvanced2.UseVisualStyleBackColor = true;
            this.m_btnStrategy3ParamsAdvanced2.Click += new System.EventHandler(this.m_btnStrategy3ParamsAdvanced2_Click);
            // 
            // m_lblStrategy3ParamsClearanceAngle2
            // 
            resources.ApplyResources(this.m_lblStrategy3ParamsClearanceAngle2, "m_lblStrategy3ParamsClearanceAngle2");
            this.m_lblStrategy3ParamsClearanceAngle2.Name = "m_lblStrategy3ParamsClearanceAngle2";
            // 
            // m_txtTiltStrategyAngle2
            // 
            resources.ApplyResources(this.m_txtTiltStrategyAngle2, "m_txtTiltStrategyAngle2");
            this.m_txtTiltStrategyAngle2.Name = "m_txtTiltStrategyAngle2";
            this.m_txtTiltStrategyAngle2.TextChanged += new System.EventHandler(this.m_txtTiltStrategyAngle2_TextChanged);
            this.m_txtTiltStrategyAngle2.Leave += new System.EventHandler(this.m_txtTiltStrategyAngle2_Leave);
            this.m_txtTiltStrategyAngle2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyAngle2_KeyPress);
            // 
            // m_cbTiltStrategySign2
            // 
            this.m_cbTiltStrategySign2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategySign2.FormattingEnabled = true;
            this.m_cbTiltStrategySign2.Items.AddRange(new object[] {
            resources.GetString("m_cbTiltStrategySign2.Items"),
            resources.GetString("m_cbTiltStrategySign2.Items1"),
            resources.GetString("m_cbTiltStrategySign2.Items2")});
            resources.ApplyResources(this.m_cbTiltStrategySign2, "m_cbTiltStrategySign2");
            this.m_cbTiltStrategySign2.Name = "m_cbTiltStrategySign2";
            this.m_cbTiltStrategySign2.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategySign2_SelectedIndexChanged);
            // 
            // m_btnStrategy2ParamsDirection2
            // 
            this.m_btnStrategy2ParamsDirection2.CausesValidation = false;
            resources.ApplyResources(this.m_btnStrategy2ParamsDirection2, "m_btnStrategy2ParamsDirection2");
            this.m_btnStrategy2ParamsDirection2.ImageList = this.m_ImageListTransparency;
            this.m_btnStrategy2ParamsDirection2.Name = "m_btnStrategy2ParamsDirection2";
            this.m_btnStrategy2ParamsDirection2.Click += new System.EventHandler(this.m_btnStrategy2ParamsDirection2_Click);
            // 
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails2
            // 
            resources.ApplyResources(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2, "m_chkStrategyRetractRemoveAreasWhereToolDropFails2");
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Name = "m_chkStrategyRetractRemoveAreasWhereToolDropFails2";
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2_CheckedChanged);
            // 
            // m_chkStrategyRetractDropDownToolWhereNeeded2
            // 
            resources.ApplyResources(this.m_chkStrategyRetractDropDownToolWhereNeeded2, "m_chkStrategyRetractDropDownToolWhereNeeded2");
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.Name = "m_chkStrategyRetractDropDownToolWhereNeeded2";
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractDropDownToolWhereNeeded2_CheckedChanged);
            // 
            // m_cbLeaveStrategy2
            // 
            this.m_cbLeaveStrategy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLeaveStrategy2.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbLeaveStrategy2, "m_cbLeaveStrategy2");
            this.m_cbLeaveStrategy2.Name = "m_cbLeaveStrategy2";
            this.m_cbLeaveStrategy2.SelectedIndexChanged += new System.EventHandler(this.m_cbLeaveStrategy2_SelectedIndexChanged);
            // 
            // m_cbTiltStrategy2
            // 
            this.m_cbTiltStrategy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategy2.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbTiltStrategy2, "m_cbTiltStrategy2");
            this.m_cbTiltStrategy2.Name = "m_cbTiltStrategy2";
            this.m_cbTiltStrategy2.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategy2_SelectedIndexChanged);
            // 
            // m_cbMoveStrategy2
            // 
            this.m_cbMoveStrategy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbMoveStrategy2.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMoveStrategy2, "m_cbMoveStrategy2");
            this.m_cbMoveStrategy2.Name = "m_cbMoveStrategy2";
            this.m_cbMoveStrategy2.SelectedIndexChanged += new System.EventHandler(this.m_cbMoveStrategy2_SelectedIndexChanged);
            // 
            // m_cbCollisionStrategy2
            // 
            this.m_cbCollisionStrategy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbCollisionStrategy2.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCollisionStrategy2, "m_cbCollisionStrategy2");
            this.m_cbCollisionStrategy2.Name = "m_cbCollisionStrategy2";
            this.m_cbCollisionStrategy2.SelectedIndexChanged += new System.EventHandler(this.m_cbCollisionStrategy2_SelectedIndexChanged);
            // 
            // m_picStrategy2
            // 
            resources.ApplyResources(this.m_picStrategy2, "m_picStrategy2");
            this.m_picStrategy2.Name = "m_picStrategy2";
            this.m_picStrategy2.TabStop = false;
            // 
            // m_pnlB1
            // 
            this.m_pnlB1.Controls.Add(this.m_lblMorphGroup1);
            this.m_pnlB1.Controls.Add(this.m_txtTiltStrategyClearanceAngle1);
            this.m_pnlB1.Controls.Add(this.m_btnStrategy3ParamsAdvanced1);
            this.m_pnlB1.Controls.Add(this.m_lblStrategy3ParamsClearanceAngle1);
            this.m_pnlB1.Controls.Add(this.m_txtTiltStrategyAngle1);
            this.m_pnlB1.Controls.Add(this.m_cbTiltStrategySign1);
            this.m_pnlB1.Controls.Add(this.m_btnStrategy2ParamsDirection1);
            this.m_pnlB1.Controls.Add(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1);
            this.m_pnlB1.Controls.Add(this.m_chkStrategyRetractDropDownToolWhereNeeded1);
            this.m_pnlB1.Controls.Add(this.m_cbLeaveStrategy1);
            this.m_pnlB1.Controls.Add(this.m_cbTiltStrategy1);
            this.m_pnlB1.Controls.Add(this.m_cbMoveStrategy1);
            this.m_pnlB1.Controls.Add(this.m_cbCollisionStrategy1);
            this.m_pnlB1.Controls.Add(this.m_picStrategy1);
            resources.ApplyResources(this.m_pnlB1, "m_pnlB1");
            this.m_pnlB1.Name = "m_pnlB1";
            // 
            // m_lblMorphGroup1
            // 
            resources.ApplyResources(this.m_lblMorphGroup1, "m_lblMorphGroup1");
            this.m_lblMorphGroup1.Name = "m_lblMorphGroup1";
            // 
            // m_txtTiltStrategyClearanceAngle1
            // 
            resources.ApplyResources(this.m_txtTiltStrategyClearanceAngle1, "m_txtTiltStrategyClearanceAngle1");
            this.m_txtTiltStrategyClearanceAngle1.Name = "m_txtTiltStrategyClearanceAngle1";
            this.m_txtTiltStrategyClearanceAngle1.TextChanged += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle1_TextChanged);
            this.m_txtTiltStrategyClearanceAngle1.Leave += new System.EventHandler(this.m_txtTiltStrategyClearanceAngle1_Leave);
            this.m_txtTiltStrategyClearanceAngle1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyClearanceAngle1_KeyPress);
            // 
            // m_btnStrategy3ParamsAdvanced1
            // 
            resources.ApplyResources(this.m_btnStrategy3ParamsAdvanced1, "m_btnStrategy3ParamsAdvanced1");
            this.m_btnStrategy3ParamsAdvanced1.Name = "m_btnStrategy3ParamsAdvanced1";
            this.m_btnStrategy3ParamsAdvanced1.UseVisualStyleBackColor = true;
            this.m_btnStrategy3ParamsAdvanced1.Click += new System.EventHandler(this.m_btnStrategy3ParamsAdvanced1_Click);
            // 
            // m_lblStrategy3ParamsClearanceAngle1
            // 
            resources.ApplyResources(this.m_lblStrategy3ParamsClearanceAngle1, "m_lblStrategy3ParamsClearanceAngle1");
            this.m_lblStrategy3ParamsClearanceAngle1.Name = "m_lblStrategy3ParamsClearanceAngle1";
            // 
            // m_txtTiltStrategyAngle1
            // 
            resources.ApplyResources(this.m_txtTiltStrategyAngle1, "m_txtTiltStrategyAngle1");
            this.m_txtTiltStrategyAngle1.Name = "m_txtTiltStrategyAngle1";
            this.m_txtTiltStrategyAngle1.TextChanged += new System.EventHandler(this.m_txtTiltStrategyAngle1_TextChanged);
            this.m_txtTiltStrategyAngle1.Leave += new System.EventHandler(this.m_txtTiltStrategyAngle1_Leave);
            this.m_txtTiltStrategyAngle1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtTiltStrategyAngle1_KeyPress);
            // 
            // m_cbTiltStrategySign1
            // 
            this.m_cbTiltStrategySign1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategySign1.FormattingEnabled = true;
            this.m_cbTiltStrategySign1.Items.AddRange(new object[] {
            resources.GetString("m_cbTiltStrategySign1.Items"),
            resources.GetString("m_cbTiltStrategySign1.Items1"),
            resources.GetString("m_cbTiltStrategySign1.Items2")});
            resources.ApplyResources(this.m_cbTiltStrategySign1, "m_cbTiltStrategySign1");
            this.m_cbTiltStrategySign1.Name = "m_cbTiltStrategySign1";
            this.m_cbTiltStrategySign1.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategySign1_SelectedIndexChanged);
            // 
            // m_btnStrategy2ParamsDirection1
            // 
            this.m_btnStrategy2ParamsDirection1.CausesValidation = false;
            resources.ApplyResources(this.m_btnStrategy2ParamsDirection1, "m_btnStrategy2ParamsDirection1");
            this.m_btnStrategy2ParamsDirection1.ImageList = this.m_ImageListTransparency;
            this.m_btnStrategy2ParamsDirection1.Name = "m_btnStrategy2ParamsDirection1";
            this.m_btnStrategy2ParamsDirection1.Click += new System.EventHandler(this.m_btnStrategy2ParamsDirection1_Click);
            // 
            // m_chkStrategyRetractRemoveAreasWhereToolDropFails1
            // 
            resources.ApplyResources(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1, "m_chkStrategyRetractRemoveAreasWhereToolDropFails1");
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Name = "m_chkStrategyRetractRemoveAreasWhereToolDropFails1";
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1_CheckedChanged);
            // 
            // m_chkStrategyRetractDropDownToolWhereNeeded1
            // 
            resources.ApplyResources(this.m_chkStrategyRetractDropDownToolWhereNeeded1, "m_chkStrategyRetractDropDownToolWhereNeeded1");
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.Name = "m_chkStrategyRetractDropDownToolWhereNeeded1";
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.UseVisualStyleBackColor = true;
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.CheckedChanged += new System.EventHandler(this.m_chkStrategyRetractDropDownToolWhereNeeded1_CheckedChanged);
            // 
            // m_cbLeaveStrategy1
            // 
            this.m_cbLeaveStrategy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbLeaveStrategy1.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbLeaveStrategy1, "m_cbLeaveStrategy1");
            this.m_cbLeaveStrategy1.Name = "m_cbLeaveStrategy1";
            this.m_cbLeaveStrategy1.SelectedIndexChanged += new System.EventHandler(this.m_cbLeaveStrategy1_SelectedIndexChanged);
            // 
            // m_cbTiltStrategy1
            // 
            this.m_cbTiltStrategy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbTiltStrategy1.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbTiltStrategy1, "m_cbTiltStrategy1");
            this.m_cbTiltStrategy1.Name = "m_cbTiltStrategy1";
            this.m_cbTiltStrategy1.SelectedIndexChanged += new System.EventHandler(this.m_cbTiltStrategy1_SelectedIndexChanged);
            // 
            // m_cbMoveStrategy1
            // 
            this.m_cbMoveStrategy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbMoveStrategy1.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbMoveStrategy1, "m_cbMoveStrategy1");
            this.m_cbMoveStrategy1.Name = "m_cbMoveStrategy1";
            this.m_cbMoveStrategy1.SelectedIndexChanged += new System.EventHandler(this.m_cbMoveStrategy1_SelectedIndexChanged);
            // 
            // m_cbCollisionStrategy1
            // 
            this.m_cbCollisionStrategy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbCollisionStrategy1.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbCollisionStrategy1, "m_cbCollisionStrategy1");
            this.m_cbCollisionStrategy1.Name = "m_cbCollisionStrategy1";
            this.m_cbCollisionStrategy1.SelectedIndexChanged += new System.EventHandler(this.m_cbCollisionStrategy1_SelectedIndexChanged);
            // 
            // m_picStrategy1
            // 
            this.m_picStrategy1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_picStrategy1, "m_picStrategy1");
            this.m_picStrategy1.Name = "m_picStrategy1";
            this.m_picStrategy1.TabStop = false;
            // 
            // m_tabRoughingParams
            // 
            this.m_tabRoughingParams.Controls.Add(this.m_chkSortingOptions);
            this.m_tabRoughingParams.Controls.Add(this.m_chkTransformRotate);
            this.m_tabRoughingParams.Controls.Add(this.m_chkAreaRoughing);
            this.m_tabRoughingParams.Controls.Add(this.m_chkDepthCuts);
            this.m_tabRoughingParams.Controls.Add(this.m_chkMorphPocket);
            this.m_tabRoughingParams.Controls.Add(this.m_chkPlunge);
            this.m_tabRoughingParams.Controls.Add(this.m_chkMultiPasses);
            this.m_tabRoughingParams.Controls.Add(this.m_chkStockDefinition);
            this.m_tabRoughingParams.Controls.Add(this.m_btnSortingOptions);
            this.m_tabRoughingParams.Controls.Add(this.m_btnTransformRotate);
            this.m_tabRoughingParams.Controls.Add(this.m_btnAreaRoughing);
            this.m_tabRoughingParams.Controls.Add(this.m_btnDepthCuts);
            this.m_tabRoughingParams.Controls.Add(this.m_btnMorphPocket);
            this.m_tabRoughingParams.Controls.Add(this.m_btnPlunge);
            this.m_tabRoughingParams.Controls.Add(this.m_btnMultiPasses);
            this.m_tabRoughingParams.Controls.Add(this.m_btnStockDefinition);
            resources.ApplyResources(this.m_tabRoughingParams, "m_tabRoughingParams");
            this.m_tabRoughingParams.Name = "m_tabRoughingParams";
            this.m_tabRoughingParams.UseVisualStyleBackColor = true;
            // 
            // m_chkSortingOptions
            // 
            resources.ApplyResources(this.m_chkSortingOptions, "m_chkSortingOptions");
            this.m_chkSortingOptions.Name = "m_chkSortingOptions";
            this.m_chkSortingOptions.UseVisualStyleBackColor = true;
            this.m_chkSortingOptions.Enter += new System.EventHandler(this.m_chkSortingOptions_Enter);
            this.m_chkSortingOptions.CheckedChanged += new System.EventHandler(this.m_chkSortingOptions_CheckedChanged);
            // 
            // m_chkTransformRotate
            // 
            resources.ApplyResources(this.m_chkTransformRotate, "m_chkTransformRotate");
            this.m_chkTransformRotate.Name = "m_chkTransformRotate";
            this.m_chkTransformRotate.TabStop = false;
            this.m_chkTransformRotate.UseVisualStyleBackColor = true;
            this.m_chkTransformRotate.Enter += new System.EventHandler(this.m_chkTransformRotate_Enter);
            this.m_chkTransformRotate.CheckedChanged += new System.EventHandler(this.m_chkTransformRotate_CheckedChanged);
            // 
            // m_chkAreaRoughing
            // 
            resources.ApplyResources(this.m_chkAreaRoughing, "m_chkAreaRoughing");
            this.m_chkAreaRoughing.Name = "m_chkAreaRoughing";
            this.m_chkAreaRoughing.TabStop = false;
            this.m_chkAreaRoughing.UseVisualStyleBackColor = true;
            this.m_chkAreaRoughing.Enter += new System.EventHandler(this.m_chkAreaRoughing_Enter);
            this.m_chkAreaRoughing.CheckedChanged += new System.EventHandler(this.m_chkAreaRoughing_CheckedChanged);
            // 
            // m_chkDepthCuts
            // 
            resources.ApplyResources(this.m_chkDepthCuts, "m_chkDepthCuts");
            this.m_chkDepthCuts.Name = "m_chkDepthCuts";
            this.m_chkDepthCuts.UseVisualStyleBackColor = true;
            this.m_chkDepthCuts.Enter += new System.EventHandler(this.m_chkDepthCuts_Enter);
            this.m_chkDepthCuts.CheckedChanged += new System.EventHandler(this.m_chkDepthCuts_CheckedChanged);
            // 
            // m_chkMorphPocket
            // 
            resources.ApplyResources(this.m_chkMorphPocket, "m_chkMorphPocket");
            this.m_chkMorphPocket.Name = "m_chkMorphPocket";
            this.m_chkMorphPocket.UseVisualStyleBackColor = true;
            this.m_chkMorphPocket.Enter += new System.EventHandler(this.m_chkMorphPocket_Enter);
            this.m_chkMorphPocket.CheckedChanged += new System.EventHandler(this.m_chkMorphPocket_CheckedChanged);
            // 
            // m_chkPlunge
            // 
            resources.ApplyResources(this.m_chkPlunge, "m_chkPlunge");
            this.m_chkPlunge.Name = "m_chkPlunge";
            this.m_chkPlunge.UseVisualStyleBackColor = true;
            this.m_chkPlunge.Enter += new System.EventHandler(this.m_chkPlunge_Enter);
            this.m_chkPlunge.CheckedChanged += new System.EventHandler(this.m_chkPlunge_CheckedChanged);
            // 
            // m_chkMultiPasses
            // 
            resources.ApplyResources(this.m_chkMultiPasses, "m_chkMultiPasses");
            this.m_chkMultiPasses.Name = "m_chkMultiPasses";
            this.m_chkMultiPasses.UseVisualStyleBackColor = true;
            this.m_chkMultiPasses.Enter += new System.EventHandler(this.m_chkMultiPasses_Enter);
            this.m_chkMultiPasses.CheckedChanged += new System.EventHandler(this.m_chkMultiPasses_CheckedChanged);
            // 
            // m_chkStockDefinition
            // 
            resources.ApplyResources(this.m_chkStockDefinition, "m_chkStockDefinition");
            this.m_chkStockDefinition.Name = "m_chkStockDefinition";
            this.m_chkStockDefinition.TabStop = false;
            this.m_chkStockDefinition.UseVisualStyleBackColor = true;
            this.m_chkStockDefinition.Enter += new System.EventHandler(this.m_chkStockDefinition_Enter);
            this.m_chkStockDefinition.CheckedChanged += new System.EventHandler(this.m_chkStockDefinition_CheckedChanged);
            // 
            // m_btnSortingOptions
            // 
            resources.ApplyResources(this.m_btnSortingOptions, "m_btnSortingOptions");
            this.m_btnSortingOptions.Name = "m_btnSortingOptions";
            this.m_btnSortingOptions.UseVisualStyleBackColor = true;
            this.m_btnSortingOptions.Click += new System.EventHandler(this.m_btnSortingOptions_Click);
            this.m_btnSortingOptions.Enter += new System.EventHandler(this.m_btnSortingOptions_Enter);
            // 
            // m_btnTransformRotate
            // 
            resources.ApplyResources(this.m_btnTransformRotate, "m_btnTransformRotate");
            this.m_btnTransformRotate.Name = "m_btnTransformRotate";
            this.m_btnTransformRotate.TabStop = false;
            this.m_btnTransformRotate.UseVisualStyleBackColor = true;
            this.m_btnTransformRotate.Click += new System.EventHandler(this.m_btnTransformRotate_Click);
            this.m_btnTransformRotate.Enter += new System.EventHandler(this.m_btnTransformRotate_Enter);
            // 
            // m_btnAreaRoughing
            // 
            resources.ApplyResources(this.m_btnAreaRoughing, "m_btnAreaRoughing");
            this.m_btnAreaRoughing.Name = "m_btnAreaRoughing";
            this.m_btnAreaRoughing.TabStop = false;
            this.m_btnAreaRoughing.UseVisualStyleBackColor = true;
            this.m_btnAreaRoughing.Click += new System.EventHandler(this.m_btnAreaRoughing_Click);
            this.m_btnAreaRoughing.Enter += new System.EventHandler(this.m_btnAreaRoughing_Enter);
            // 
            // m_btnDepthCuts
            // 
            resources.ApplyResources(this.m_btnDepthCuts, "m_btnDepthCuts");
            this.m_btnDepthCuts.Name = "m_btnDepthCuts";
            this.m_btnDepthCuts.UseVisualStyleBackColor = true;
            this.m_btnDepthCuts.Click += new System.EventHandler(this.m_btnDepthCuts_Click);
            this.m_btnDepthCuts.Enter += new System.EventHandler(this.m_btnDepthCuts_Enter);
            // 
            // m_btnMorphPocket
            // 
            resources.ApplyResources(this.m_btnMorphPocket, "m_btnMorphPocket");
            this.m_btnMorphPocket.Name = "m_btnMorphPocket";
            this.m_btnMorphPocket.UseVisualStyleBackColor = true;
            this.m_btnMorphPocket.Click += new System.EventHandler(this.m_btnMorphPocket_Click);
            this.m_btnMorphPocket.Enter += new System.EventHandler(this.m_btnMorphPocket_Enter);
            // 
            // m_btnPlunge
            // 
            resources.ApplyResources(this.m_btnPlunge, "m_btnPlunge");
            this.m_btnPlunge.Name = "m_btnPlunge";
            this.m_btnPlunge.UseVisualStyleBackColor = true;
            this.m_btnPlunge.Click += new System.EventHandler(this.m_btnPlunge_Click);
            this.m_btnPlunge.Enter += new System.EventHandler(this.m_btnPlunge_Enter);
            // 
            // m_btnMultiPasses
            // 
            resources.ApplyResources(this.m_btnMultiPasses, "m_btnMultiPasses");
            this.m_btnMultiPasses.Name = "m_btnMultiPasses";
            this.m_btnMultiPasses.UseVisualStyleBackColor = true;
            this.m_btnMultiPasses.Click += new System.EventHandler(this.m_btnMultiPasses_Click);
            this.m_btnMultiPasses.Enter += new System.EventHandler(this.m_btnMultiPasses_Enter);
            // 
            // m_btnStockDefinition
            // 
            resources.ApplyResources(this.m_btnStockDefinition, "m_btnStockDefinition");
            this.m_btnStockDefinition.Name = "m_btnStockDefinition";
            this.m_btnStockDefinition.TabStop = false;
            this.m_btnStockDefinition.UseVisualStyleBackColor = true;
            this.m_btnStockDefinition.Click += new System.EventHandler(this.m_btnStockDefinition_Click);
            this.m_btnStockDefinition.Enter += new System.EventHandler(this.m_btnStockDefinition_Enter);
            // 
            // m_tabOptions
            // 
            this.m_tabOptions.Controls.Add(this.m_chkRoundCorners);
            this.m_tabOptions.Controls.Add(this.m_btnRoundCorners);
            this.m_tabOptions.Controls.Add(this.m_txtMinYAxisLimit);
            this.m_tabOptions.Controls.Add(this.m_txtMaxYAxisLimit);
            this.m_tabOptions.Controls.Add(this.m_txtSmoothingThreshold);
            this.m_tabOptions.Controls.Add(this.m_lblSmoothingThreshold);
            this.m_tabOptions.Controls.Add(this.m_chkSmoothSurfaceNormals);
            this.m_tabOptions.Controls.Add(this.m_chkSetYAxisLimit);
            this.m_tabOptions.Controls.Add(this.m_chkWriteNormal);
            this.m_tabOptions.Controls.Add(this.m_btnRestoreDefaults);
            this.m_tabOptions.Controls.Add(this.m_txtDefaultRapidDistance);
            this.m_tabOptions.Controls.Add(this.m_txtDefaultPlungeClearance);
            this.m_tabOptions.Controls.Add(this.m_txtDefaultRapidClearance);
            this.m_tabOptions.Controls.Add(this.m_txtMaxAngleDeparture);
            this.m_tabOptions.Controls.Add(this.m_chkRemoveDoveTails);
            this.m_tabOptions.Controls.Add(m_lblDefaultRapidDistance);
            this.m_tabOptions.Controls.Add(m_lblDefaultPlungeClearance);
            this.m_tabOptions.Controls.Add(m_lblDefaultRapidClearance);
            this.m_tabOptions.Controls.Add(m_lblMaxAngleDeparture);
            resources.ApplyResources(this.m_tabOptions, "m_tabOptions");
            this.m_tabOptions.Name = "m_tabOptions";
            this.m_tabOptions.UseVisualStyleBackColor = true;
            // 
            // m_chkRoundCorners
            // 
            resources.ApplyResources(this.m_chkRoundCorners, "m_chkRoundCorners");
            this.m_chkRoundCorners.Name = "m_chkRoundCorners";
            this.m_chkRoundCorners.UseVisualStyleBackColor = true;
            this.m_chkRoundCorners.Enter += new System.EventHandler(this.m_chkRoundCorners_Enter);
            this.m_chkRoundCorners.CheckedChanged += new System.EventHandler(this.m_chkRoundCorners_CheckedChanged);
            // 
            // m_btnRoundCorners
            // 
            resources.ApplyResources(this.m_btnRoundCorners, "m_btnRoundCorners");
            this.m_btnRoundCorners.Name = "m_btnRoundCorners";
            this.m_btnRoundCorners.UseVisualStyleBackColor = true;
            this.m_btnRoundCorners.Click += new System.EventHandler(this.m_btnRoundCorners_Click);
            this.m_btnRoundCorners.Enter += new System.EventHandler(this.m_btnRoundCorners_Enter);
            // 
            // m_txtMinYAxisLimit
            // 
            resources.ApplyResources(this.m_txtMinYAxisLimit, "m_txtMinYAxisLimit");
            this.m_txtMinYAxisLimit.Name = "m_txtMinYAxisLimit";
            this.m_txtMinYAxisLimit.TextChanged += new System.EventHandler(this.m_txtMinYAxisLimit_TextChanged);
            this.m_txtMinYAxisLimit.Leave += new System.EventHandler(this.m_txtMinYAxisLimit_Leave);
            this.m_txtMinYAxisLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtMinYAxisLimit_KeyPress);
            this.m_txtMinYAxisLimit.Enter += new System.EventHandler(this.m_txtMinYAxisLimit_Enter);
            // 
            // m_txtMaxYAxisLimit
            // 
            resources.ApplyResources(this.m_txtMaxYAxisLimit, "m_txtMaxYAxisLimit");
            this.m_txtMaxYAxisLimit.Name = "m_txtMaxYAxisLimit";
            this.m_txtMaxYAxisLimit.TextChanged += new System.EventHandler(this.m_txtMaxYAxisLimit_TextChanged);
            this.m_txtMaxYAxisLimit.Leave += new System.EventHandler(this.m_txtMaxYAxisLimit_Leave);
            this.m_txtMaxYAxisLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtMaxYAxisLimit_KeyPress);
            this.m_txtMaxYAxisLimit.Enter += new System.EventHandler(this.m_txtMaxYAxisLimit_Enter);
            // 
            // m_txtSmoothingThreshold
            // 
            resources.ApplyResources(this.m_txtSmoothingThreshold, "m_txtSmoothingThreshold");
            this.m_txtSmoothingThreshold.Name = "m_txtSmoothingThreshold";
            this.m_txtSmoothingThreshold.TextChanged += new System.EventHandler(this.m_txtSmoothingThreshold_TextChanged);
            this.m_txtSmoothingThreshold.Leave += new System.EventHandler(this.m_txtSmoothingThreshold_Leave);
            this.m_txtSmoothingThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtSmoothingThreshold_KeyPress);
            this.m_txtSmoothingThreshold.Enter += new System.EventHandler(this.m_txtSmoothingThreshold_Enter);
            // 
            // m_lblSmoothingThreshold
            // 
            resources.ApplyResources(this.m_lblSmoothingThreshold, "m_lblSmoothingThreshold");
            this.m_lblSmoothingThreshold.Name = "m_lblSmoothingThreshold";
            // 
            // m_chkSmoothSurfaceNormals
            // 
            this.m_chkSmoothSurfaceNormals.CausesValidation = false;
            resources.ApplyResources(this.m_chkSmoothSurfaceNormals, "m_chkSmoothSurfaceNormals");
            this.m_chkSmoothSurfaceNormals.Name = "m_chkSmoothSurfaceNormals";
            this.m_chkSmoothSurfaceNormals.Enter += new System.EventHandler(this.m_chkSmoothSurfaceNormals_Enter);
            this.m_chkSmoothSurfaceNormals.CheckedChanged += new System.EventHandler(this.m_chkSmoothSurfaceNormals_CheckedChanged);
            // 
            // m_chkSetYAxisLimit
            // 
            this.m_chkSetYAxisLimit.CausesValidation = false;
            resources.ApplyResources(this.m_chkSetYAxisLimit, "m_chkSetYAxisLimit");
            this.m_chkSetYAxisLimit.Name = "m_chkSetYAxisLimit";
            this.m_chkSetYAxisLimit.Enter += new System.EventHandler(this.m_chkSetYAxisLimit_Enter);
            this.m_chkSetYAxisLimit.CheckedChanged += new System.EventHandler(this.m_chkSetYAxisLimit_CheckedChanged);
            // 
            // m_chkWriteNormal
            // 
            this.m_chkWriteNormal.CausesValidation = false;
            resources.ApplyResources(this.m_chkWriteNormal, "m_chkWriteNormal");
            this.m_chkWriteNormal.Name = "m_chkWriteNormal";
            this.m_chkWriteNormal.Enter += new System.EventHandler(this.m_chkWriteNormal_Enter);
            this.m_chkWriteNormal.CheckedChanged += new System.EventHandler(this.m_chkWriteNormal_CheckedChanged);
            // 
            // m_btnRestoreDefaults
            // 
            this.m_btnRestoreDefaults.CausesValidation = false;
            resources.ApplyResources(this.m_btnRestoreDefaults, "m_btnRestoreDefaults");
            this.m_btnRestoreDefaults.Name = "m_btnRestoreDefaults";
            this.m_btnRestoreDefaults.Click += new System.EventHandler(this.m_btnRestoreDefaults_Click);
            this.m_btnRestoreDefaults.Enter += new System.EventHandler(this.m_btnRestoreDefaults_Enter);
            // 
            // m_txtDefaultRapidDistance
            // 
            resources.ApplyResources(this.m_txtDefaultRapidDistance, "m_txtDefaultRapidDistance");
            this.m_txtDefaultRapidDistance.Name = "m_txtDefaultRapidDistance";
            this.m_txtDefaultRapidDistance.TextChanged += new System.EventHandler(this.m_txtDefaultRapidDistance_TextChanged);
            this.m_txtDefaultRapidDistance.Leave += new System.EventHandler(this.m_txtDefaultRapidDistance_Leave);
            this.m_txtDefaultRapidDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDefaultRapidDistance_KeyPress);
            this.m_txtDefaultRapidDistance.Enter += new System.EventHandler(this.m_txtDefaultRapidDistance_Enter);
            // 
            // m_txtDefaultPlungeClearance
            // 
            resources.ApplyResources(this.m_txtDefaultPlungeClearance, "m_txtDefaultPlungeClearance");
            this.m_txtDefaultPlungeClearance.Name = "m_txtDefaultPlungeClearance";
            this.m_txtDefaultPlungeClearance.TextChanged += new System.EventHandler(this.m_txtDefaultPlungeClearance_TextChanged);
            this.m_txtDefaultPlungeClearance.Leave += new System.EventHandler(this.m_txtDefaultPlungeClearance_Leave);
            this.m_txtDefaultPlungeClearance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDefaultPlungeClearance_KeyPress);
            this.m_txtDefaultPlungeClearance.Enter += new System.EventHandler(this.m_txtDefaultPlungeClearance_Enter);
            // 
            // m_txtDefaultRapidClearance
            // 
            resources.ApplyResources(this.m_txtDefaultRapidClearance, "m_txtDefaultRapidClearance");
            this.m_txtDefaultRapidClearance.Name = "m_txtDefaultRapidClearance";
            this.m_txtDefaultRapidClearance.TextChanged += new System.EventHandler(this.m_txtDefaultRapidClearance_TextChanged);
            this.m_txtDefaultRapidClearance.Leave += new System.EventHandler(this.m_txtDefaultRapidClearance_Leave);
            this.m_txtDefaultRapidClearance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtDefaultRapidClearance_KeyPress);
            this.m_txtDefaultRapidClearance.Enter += new System.EventHandler(this.m_txtDefaultRapidClearance_Enter);
            // 
            // m_txtMaxAngleDeparture
            // 
            resources.ApplyResources(this.m_txtMaxAngleDeparture, "m_txtMaxAngleDeparture");
            this.m_txtMaxAngleDeparture.Name = "m_txtMaxAngleDeparture";
            this.m_txtMaxAngleDeparture.TextChanged += new System.EventHandler(this.m_txtMaxAngleDeparture_TextChanged);
            this.m_txtMaxAngleDeparture.Leave += new System.EventHandler(this.m_txtMaxAngleDeparture_Leave);
            this.m_txtMaxAngleDeparture.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtMaxAngleDeparture_KeyPress);
            this.m_txtMaxAngleDeparture.Enter += new System.EventHandler(this.m_txtMaxAngleDeparture_Enter);
            // 
            // m_chkRemoveDoveTails
            // 
            this.m_chkRemoveDoveTails.CausesValidation = false;
            resources.ApplyResources(this.m_chkRemoveDoveTails, "m_chkRemoveDoveTails");
            this.m_chkRemoveDoveTails.Name = "m_chkRemoveDoveTails";
            this.m_chkRemoveDoveTails.Enter += new System.EventHandler(this.m_chkRemoveDoveTails_Enter);
            this.m_chkRemoveDoveTails.CheckedChanged += new System.EventHandler(this.m_chkRemoveDoveTails_CheckedChanged);
            // 
            // m_btnOk
            // 
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOk.Name = "m_btnOk";
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.CausesValidation = false;
            // 
            // m_btnHelp
            // 
            resources.ApplyResources(this.m_btnHelp, "m_btnHelp");
            this.m_btnHelp.Name = "m_btnHelp";
            this.m_btnHelp.Click += new System.EventHandler(this.m_btnHelp_Click);
            this.m_btnHelp.CausesValidation = false;
            // 
            // m_btnOpen
            // 
            resources.ApplyResources(this.m_btnOpen, "m_btnOpen");
            this.m_btnOpen.Name = "m_btnOpen";
            this.m_btnOpen.Click += new System.EventHandler(this.m_btnOpen_Click);
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.Click += new System.EventHandler(this.m_btnSave_Click);
            // 
            // m_btnSaveAs
            // 
            resources.ApplyResources(this.m_btnSaveAs, "m_btnSaveAs");
            this.m_btnSaveAs.Name = "m_btnSaveAs";
            this.m_btnSaveAs.Click += new System.EventHandler(this.m_btnSaveAs_Click);
            // 
            // m_imgListStrategy
            // 
            this.m_imgListStrategy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imgListStrategy.ImageStream")));
            this.m_imgListStrategy.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.m_imgListStrategy.Images.SetKeyName(0, "CollisionStrategy1.PNG");
            this.m_imgListStrategy.Images.SetKeyName(1, "CollisionStrategy2.PNG");
            this.m_imgListStrategy.Images.SetKeyName(2, "CollisionStrategy3.PNG");
            this.m_imgListStrategy.Images.SetKeyName(3, "CollisionStrategy4.PNG");
            this.m_imgListStrategy.Images.SetKeyName(4, "CollisionStrategy5.PNG");
            this.m_imgListStrategy.Images.SetKeyName(5, "CollisionStrategy6.PNG");
            // 
            // MachParamsDlg
            // 
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_btnSaveAs);
            this.Controls.Add(this.m_btnSave);
            this.Controls.Add(this.m_btnOpen);
            this.Controls.Add(this.m_btnOk);
            this.Controls.Add(this.m_tabControlMain);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachParamsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TabPage_HelpRequested);
            m_pnlA4.ResumeLayout(false);
            m_pnlA4.PerformLayout();
            m_pnlA3.ResumeLayout(false);
            m_pnlA3.PerformLayout();
            m_pnlA2.ResumeLayout(false);
            m_pnlA2.PerformLayout();
            m_pnlA1.ResumeLayout(false);
            m_pnlA1.PerformLayout();
            m_tabToolParams.ResumeLayout(false);
            m_tabToolParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picOpType)).EndInit();
            this.m_tabControlMain.ResumeLayout(false);
            this.m_tabCutControlParams.ResumeLayout(false);
            this.m_tabCutControlParams.PerformLayout();
            this.m_gbRunToolShift.ResumeLayout(false);
            this.m_gbRunToolShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numNumberOfCuts)).EndInit();
            this.m_tabVectorControlParams.ResumeLayout(false);
            this.m_gbToolAxis.ResumeLayout(false);
            this.m_gbToolAxis.PerformLayout();
            this.m_tabLinkParams.ResumeLayout(false);
            this.m_gbPasses.ResumeLayout(false);
            this.m_gbPasses.PerformLayout();
            this.m_gbFirstEntryLastExit.ResumeLayout(false);
            this.m_gbGaps.ResumeLayout(false);
            this.m_gbGaps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picDisplay)).EndInit();
            this.m_gbSlices.ResumeLayout(false);
            this.m_gbSlices.PerformLayout();
            this.m_tabCollisionControlParams.ResumeLayout(false);
            this.m_pnlGougeCheck.ResumeLayout(false);
            this.m_pnlB4.ResumeLayout(false);
            this.m_pnlB4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy4)).EndInit();
            this.m_pnlB3.ResumeLayout(false);
            this.m_pnlB3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy3)).EndInit();
            this.m_pnlB2.ResumeLayout(false);
            this.m_pnlB2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy2)).EndInit();
            this.m_pnlB1.ResumeLayout(false);
            this.m_pnlB1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picStrategy1)).EndInit();
            this.m_tabRoughingParams.ResumeLayout(false);
            this.m_tabOptions.ResumeLayout(false);
            this.m_tabOptions.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
