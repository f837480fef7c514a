/*
 * Builds the main machining-parameters dialog. The constructor caches each parameter group taken
 * from the MachParams, picks number formatting from the units and the current culture, and sets
 * the tab colours. It then builds the controls, switches the main tab control to owner drawing,
 * fills the tabs and sets the title. Dispose releases the template wrapper together with the
 * designer components.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
        /// <summary>
        /// The host opens the dialog on its MachParams and the template wrapper it built for them.
        /// Every tab edits the groups of scMachParams in place; the host writes them out on OK.
        /// </summary>
        public MachParamsDlg(MachParams scMachParams, TemplateWrapper templateWrapper, OperationType operationType, bool selectToolMaterial, bool updateOnly)
        {
            // The group fields are set before InitializeComponent and RefreshTabs run, so code
            // reached from either can read any group.
            m_scMachParams = scMachParams;
            m_scToolParams = scMachParams.GetToolParams();
            m_scCuttingParams = scMachParams.GetCuttingParams();
            m_scLinkParams = scMachParams.GetLinkParams();
            m_scCollisionParams = scMachParams.GetCollisionParams();
            m_scVectorParams = scMachParams.GetVectorParams();
            m_scRapidAreaParams = scMachParams.GetRapidAreaParams();
            m_scStartPointParams = scMachParams.GetStartPointParams();
            m_scUtilityParams = scMachParams.GetUtilityParams();
            m_scToolAxisDirectionLimitsParams = scMachParams.GetToolAxisDirectionLimitsParams();
            m_scRoughingParams = scMachParams.GetRoughingParams();
            m_scRoughingParamsSortingOptions = scMachParams.GetRoughingParamsSortingOptions();
            m_scRoughingParamsTransformRotate = scMachParams.GetRoughingParamsTransformRotate();
            m_scRoughingParamsAreaRoughing = scMachParams.GetRoughingParamsAreaRoughing();
            m_scRoughingParamsDepthCuts = scMachParams.GetRoughingParamsDepthCuts();
            m_scRoughingParamsMorphPocket = scMachParams.GetRoughingParamsMorphPocket();
            m_scRoughingParamsPlunge = scMachParams.GetRoughingParamsPlunge();
            m_scRoughingParamsMultiPasses = scMachParams.GetRoughingParamsMultiPasses();
            m_scRoughingParamsStockDefinition = scMachParams.GetRoughingParamsStockDefinition();
            m_OperationType = operationType;
            m_TemplateWrapper = templateWrapper;
            m_SelectToolMaterial = selectToolMaterial;
            m_UpdateOnly = updateOnly;
            // Strings come from the embedded New5AxisStrings table; GetString gives null for a key
            // it lacks, so m_lblCustom may be null.
            m_ResourceManager = new ResourceManager("New5Axis.New5AxisStrings.New5AxisStrings", typeof(MachParamsDlg).Assembly);
            m_lblCustom = m_ResourceManager.GetString("IDS_LABEL_CUSTOM");

            // Metric values (units 1) show three decimals, inch values four; the separators are
            // the current culture's, the ones double.Parse reads back.
            m_nDecimals = (scMachParams.GetUnits() == 1) ? 3 : 4;
            // With 3 decimals this is "F3", so 12.5 formats as "12.500"; with inch units it is
            // "F4", giving "12.5000".
            m_formatDblStr = "F" + m_nDecimals;
            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            m_negativeSign = numberFormat.NegativeSign;
            m_decimalSeparator = numberFormat.NumberDecimalSeparator;
            // For a culture with "-" and "." this gives "-.".
            m_negativeDecimal = m_negativeSign + m_decimalSeparator;
            m_numberGroupSeparator = numberFormat.NumberGroupSeparator;

            // Colours read by OnDrawItem_TabControl when the tabs are owner-drawn.
            m_V6clr_TabPage = SystemColors.Control;
            m_V6clr_TabActive = SystemColors.Highlight;
            m_V6clr_TextActive = SystemColors.HighlightText;
            m_V6clr_TabNonActive = SystemColors.Control;
            m_V6clr_TextNonActive = SystemColors.ControlText;

            InitializeComponent();
            // Must come after InitializeComponent, which creates m_tabControlMain; with
            // OwnerDrawFixed the tab headers are painted only by OnDrawItem_TabControl.
            m_tabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            m_tabControlMain.DrawItem += new DrawItemEventHandler(OnDrawItem_TabControl);

            // The flag is true only while this first RefreshTabs fills the controls, and false
            // afterwards.
            m_InitializingDialog = true;
            RefreshTabs();
            m_InitializingDialog = false;
            // The title is worked out last, once every group and the tabs are in place.
            CalcMachParamsDlgTitle();
        }

        /// <summary>
        /// Only a disposing call releases the template wrapper and the components; a finalizer call
        /// goes straight to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseTemplateWrapper();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
