using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Microsoft.Win32;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {

         #region Register Control

        void  InitializeTabLeadLink ()
        {
            bool bTrue = true;
	        m_LeadInOutTitleDefaults = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_DEFAULTS");
	        m_LeadInOutTitleSmallGaps = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_SMALL_GAPS");
	        m_LeadInOutTitleLargeGaps = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_LARGE_GAPS");
	        m_LeadInOutTitleSmallLinks = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_SMALL_LINKS");
	        m_LeadInOutTitleLargeLinks = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_LARGE_LINKS");
	        m_LeadInOutTitleSmallPasses = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_SMALL_PASSES");
	        m_LeadInOutTitleLargePasses = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_LARGE_PASSES");

	        m_LeadInOutTitleLeadIn = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_LEAD_IN");
	        m_LeadInOutTitleLeadOut = m_ResourceManager.GetString("IDS_LEADINOUT_TITLE_LEAD_OUT");
            
	        
            Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
            m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
            m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        
            m_cbSmallGaps.Items.Clear ();
	        m_cbSmallGaps.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        m_cbLargeGaps.Items.Clear ();
	        m_cbLargeGaps.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        m_cbSmallSlices.Items.Clear ();
	        m_cbSmallSlices.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        m_cbLargeSlices.Items.Clear ();
	        m_cbLargeSlices.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        m_cbSmallPasses.Items.Clear ();
	        m_cbSmallPasses.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 6);
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_DIRECT] = m_ResourceManager.GetString("m_cbMoveHandling.Items");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_FOLLOW_SURFS] = m_ResourceManager.GetString("m_cbMoveHandling.Items1");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BLEND_SPLINE] = m_ResourceManager.GetString("m_cbMoveHandling.Items2");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED] = m_ResourceManager.GetString("m_cbMoveHandling.Items3");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_RAPID_PLANE] = m_ResourceManager.GetString("m_cbMoveHandling.Items4");
	        m_TmpArray[(int)UILinkMoveHandlingTypes.UI_ACTION_GAP_BROKEN_FEED_RAP] = m_ResourceManager.GetString("m_cbMoveHandling.Items5");
	        m_cbLargePasses.Items.Clear ();
	        m_cbLargePasses.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbSmallGapsUse.Items.Clear ();
	        m_cbSmallGapsUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbLargeGapsUse.Items.Clear ();
	        m_cbLargeGapsUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbSmallSlicesUse.Items.Clear ();
	        m_cbSmallSlicesUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbLargeSlicesUse.Items.Clear ();
	        m_cbLargeSlicesUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbSmallPassesUse.Items.Clear ();
	        m_cbSmallPassesUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_IN] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_OUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items1");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_INOUT] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items2");
	        m_TmpArray[(int)UILeadsParamsUseTypes.UI_USE_LEAD_NONE] = m_ResourceManager.GetString("m_cbLeadParamsUse.Items3");
	        m_cbLargePassesUse.Items.Clear ();
	        m_cbLargePassesUse.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 2);
	        m_TmpArray[(int)UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_PCT] = m_ResourceManager.GetString("m_cbGapSizeSmallGapsType.Items");
	        m_TmpArray[(int)UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_VAL] = m_ResourceManager.GetString("m_cbGapSizeSmallGapsType.Items1");
	        m_cbGapSizeSmallGapsType.Items.Clear ();
	        m_cbGapSizeSmallGapsType.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 2);
	        m_TmpArray[(int)UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_PCT] = m_ResourceManager.GetString("m_cbMoveSizeSmallSlicesType.Items");
	        m_TmpArray[(int)UILeadsParamsSizeTypes.UI_TOOL_DIAMETER_VAL] = m_ResourceManager.GetString("m_cbMoveSizeSmallSlicesType.Items1");
	        m_cbMoveSizeSmallSlicesType.Items.Clear ();
	        m_cbMoveSizeSmallSlicesType.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 4);
	        m_TmpArray[(int)UILinkFirstEntryTypes.UI_NONE] = m_ResourceManager.GetString("m_cbFirstEntry.Items");
	        m_TmpArray[(int)UILinkFirstEntryTypes.UI_FROM_RAPID_PLANE] = m_ResourceManager.GetString("m_cbFirstEntry.Items1");
	        m_TmpArray[(int)UILinkFirstEntryTypes.UI_USE_RAPID_DISTANCE] = m_ResourceManager.GetString("m_cbFirstEntry.Items2");
	        m_TmpArray[(int)UILinkFirstEntryTypes.UI_USE_FEED_DISTANCE] = m_ResourceManager.GetString("m_cbFirstEntry.Items3");
	        m_cbLeadInFirstEntry.Items.Clear ();
	        m_cbLeadInFirstEntry.Items.AddRange(m_TmpArray);

	        Array.Resize(ref m_TmpArray, 5);
	        m_TmpArray[(int)UILinkLastExitTypes.UI_NONE] = m_ResourceManager.GetString("m_cbLastExit.Items");
	        m_TmpArray[(int)UILinkLastExitTypes.UI_BACK_TO_RAPID_PLANE] = m_ResourceManager.GetString("m_cbLastExit.Items1");
	        m_TmpArray[(int)UILinkLastExitTypes.UI_USE_RAPID_DISTANCE] = m_ResourceManager.GetString("m_cbLastExit.Items2");
	        m_TmpArray[(int)UILinkLastExitTypes.UI_USE_FEED_DISTANCE] = m_ResourceManager.GetString("m_cbLastExit.Items3");
	        m_TmpArray[(int)UILinkLastExitTypes.UI_BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER] = m_ResourceManager.GetString("m_cbLastExit.Items4");
	        m_cbLeadOutLastExit.Items.Clear ();
	        m_cbLeadOutLastExit.Items.AddRange(m_TmpArray);
	        
	        if (m_scLinkParams.UseLeadInFirstEntry == bTrue)
	        {
		        m_cbLeadInFirstEntry.SelectedIndex = (int)UITypes.DB2UILinkFirstEntryTypes(m_scLinkParams.LinkFirstEntry);
	        }
	        else
	        {
		        m_cbLeadInFirstEntry.SelectedIndex = (int)UILinkFirstEntryTypes.UI_NONE;
	        }

	        if (m_scLinkParams.UseLeadOutLastExit == bTrue)
	        {
		        m_cbLeadOutLastExit.SelectedIndex = (int)UITypes.DB2UILinkLastExitTypes(m_scLinkParams.LinkLastExit);
	        }
	        else
	        {
		        m_cbLeadOutLastExit.SelectedIndex = (int)UILinkLastExitTypes.UI_NONE;
	        }

	        m_cbSmallGaps.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupGaps.MoveHandlingSmall);
	        m_cbLargeGaps.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupGaps.MoveHandlingLarge);
	        m_cbSmallSlices.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupSlices.MoveHandlingSmall);
	        m_cbLargeSlices.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupSlices.MoveHandlingLarge);
	        m_cbSmallPasses.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupPasses.MoveHandlingSmall);
	        m_cbLargePasses.SelectedIndex = (int)UITypes.DB2UILinkMoveHandlingTypes (m_scLinkParams.GroupPasses.MoveHandlingLarge);

	        m_cbSmallGapsUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes (m_scLinkParams.GroupGaps.GetLeadParamsUse(true));
	        m_cbLargeGapsUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes(m_scLinkParams.GroupGaps.GetLeadParamsUse(false));
	        m_cbSmallSlicesUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes(m_scLinkParams.GroupSlices.GetLeadParamsUse(true));
	        m_cbLargeSlicesUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes(m_scLinkParams.GroupSlices.GetLeadParamsUse(false));
	        m_cbSmallPassesUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes(m_scLinkParams.GroupPasses.GetLeadParamsUse(true));
	        m_cbLargePassesUse.SelectedIndex = (int)UITypes.DB2UILeadsParamsUseTypes(m_scLinkParams.GroupPasses.GetLeadParamsUse(false));

	        m_cbGapSizeSmallGapsType.SelectedIndex = (int)UITypes.DB2UILeadsParamsSizeTypes(m_scLinkParams.GroupGaps.GetLeadsParamsSizeType());
	        m_cbMoveSizeSmallSlicesType.SelectedIndex = (int)UITypes.DB2UILeadsParamsSizeTypes(m_scLinkParams.GroupSlices.GetLeadsParamsSizeType());

	        double dbTmp = m_scLinkParams.GroupGaps.Size;
            m_txtGapSizeSmallGaps.Text = dbTmp.ToString(GetDoubleFormatString());

            dbTmp = m_scLinkParams.GroupSlices.Size;
            m_txtMoveSizeSmallSlices.Text = dbTmp.ToString(GetDoubleFormatString());
	        
            dbTmp = m_scLinkParams.GroupPasses.Size;
            m_txtMoveSizeSmallPasses.Text = dbTmp.ToString(GetDoubleFormatString());
	        
	        
	        if (m_scLinkParams.GroupGaps.EnabledLeadParams(true))
	        {
		        m_btnLeadsSmallGaps.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsSmallGaps.Enabled = false;
	        }

	        if (m_scLinkParams.GroupGaps.EnabledLeadParams(false))
	        {
		        m_btnLeadsLargeGaps.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsLargeGaps.Enabled = false;
	        }

	        if (m_scLinkParams.GroupSlices.EnabledLeadParams(true))
	        {
		        m_btnLeadsSmallSlices.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsSmallSlices.Enabled = false;
	        }

	        if (m_scLinkParams.GroupSlices.EnabledLeadParams(false))
	        {
		        m_btnLeadsLargeSlices.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsLargeSlices.Enabled = false;
	        }

	        if (m_scLinkParams.GroupPasses.EnabledLeadParams(true))
	        {
		        m_btnLeadsSmallPasses.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsSmallPasses.Enabled = false;
	        }

	        if (m_scLinkParams.GroupPasses.EnabledLeadParams(false))
	        {
		        m_btnLeadsLargePasses.Enabled = true;
	        }
	        else
	        {
		        m_btnLeadsLargePasses.Enabled = false;
	        }

	        m_cbLeadInFirstEntry.Focus();

            if (m_scMachParams.GetOperationMode() == OperationMode.EDIT_PARAMETERS)
            {
                m_tabLinkParams.Enabled = false;
            }
        }


        #endregion
    }
}
