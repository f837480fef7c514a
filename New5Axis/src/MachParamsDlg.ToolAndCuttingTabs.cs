/*
 * Event handlers for the tool and cutting tabs of the machining-parameters form, keeping
 * m_scToolParams, m_scCuttingParams, m_scRapidAreaParams and m_scStartPointParams in step with the
 * controls. Most numeric boxes store their parsed value on TextChanged, run EvalAsInt or
 * EvalAsDouble on Leave, and drop rejected keys on KeyPress. Boxes on the speed and feed side
 * check Focused before recalculating. Only an edit made while the box has focus calls the
 * CalcControl helpers, so text set while another control holds focus is just stored. Picker
 * buttons open modal dialogs and write the results back only on OK, and many cutting-tab controls
 * clear m_picDisplay's image on Enter.
 */
using System;
using System.Resources;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace New5Axis
{
	public partial class MachParamsDlg: Form
	{
		/// <summary>
		/// F1 on a tab page opens the same help topic as the help button.
		/// </summary>
		private void TabPage_HelpRequested(object sender, HelpEventArgs e)
		{
			m_btnHelp_Click(this, e);
			// Marking the request handled stops it from going on to the parent controls, so help
			// opens once.
			e.Handled = true;
		}

		/// <summary>
		/// Opens the module's help file, New5Axis.html beside the module, at the topic of the
		/// current tab; each topic's anchor is the tab page's name. The keyword overload opens the
		/// topic as HelpNavigator.Topic does, and under Mono it runs MONO_HELP_VIEWER with
		/// "file::/topic" (Mono's HelpNavigator overload does nothing).
		/// </summary>
		private void m_btnHelp_Click(object sender, EventArgs e)
		{
			string helpFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(MachParamsDlg).Assembly.Location), "New5Axis.html");
			Help.ShowHelp(this, helpFile, m_tabControlMain.SelectedTab.Name);
		}

		/// <summary>
		/// Module1.SelectTool works on m_scMachParams and returns 0 when a tool was chosen; any
		/// other result leaves the form as it was. On success the surface speed is reset to the
		/// tool's default before the tool info is shown, and the speed, feed and related controls
		/// are recomputed only when automatic calculation is checked. Only tool class 0 lets the
		/// user program to the tip or the centre; every other class is forced to the tip.
		/// </summary>
		private void m_btnSelectTool_Click(object sender, EventArgs e)
		{
			int sel_tool;
			sel_tool = Module1.SelectTool(m_scMachParams,true);
			if(sel_tool == 0)
			{
				m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
				UpdateToolInfo();
				//update cutting parameters
				if(m_chkCalcSpeedAuto.Checked == true)
					CalcControlsSPF();

				if(m_scToolParams.ToolClass == 0) 
				{
					// ProgramTool 0 means tip and any other value means centre. For example,
					// ProgramTool 1 gives tip4A false and center4A true, so the centre button ends
					// up checked.
					bool tip4A = ((m_scToolParams.ProgramTool == 0)?true:false);
					bool center4A = ((tip4A==true)?false:true);
					
					m_lblProgramToTool.Enabled =  true;	
					m_rbProgramToToolTip.Enabled = true;
					m_rbProgramToToolCenter.Enabled = true;
					m_rbProgramToToolTip.Checked = tip4A;
					m_rbProgramToToolCenter.Checked = center4A;
				}
				else
				{
					m_lblProgramToTool.Enabled = false;	
					m_rbProgramToToolTip.Enabled = false;
					m_rbProgramToToolCenter.Enabled = false;
					// The radio handlers store ProgramTool only while their button has focus, and
					// here the Select Tool button has it, so setting Checked below does not write
					// the value and it is set directly.
					m_scToolParams.ProgramTool = 0;
					m_rbProgramToToolTip.Checked = true;
					m_rbProgramToToolCenter.Checked = false;
				}
			}
		}

		/// <summary>
		/// Module1.SelectMaterial returns 0 when a material was chosen. Unlike tool selection, the
		/// surface speed goes back to its default only when automatic calculation is on, just
		/// before the controls are recomputed.
		/// </summary>
		private void m_btnSelectMaterial_Click(object sender, EventArgs e)
		{
			int sel_mat;
			sel_mat = Module1.SelectMaterial(m_scMachParams,true);
			if(sel_mat == 0)
			{
				UpdateMaterialInfo();
				if(m_chkCalcSpeedAuto.Checked)
				{
					m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
					CalcControlsSPF();
				}
			}
		}
		
		/// <summary>
		/// The Focused guard means only a click by the user changes ProgramTool; Checked values set
		/// from code, as in the tool-selection handler, leave it alone.
		/// </summary>
		private void m_rbProgramToToolTip_CheckedChanged(object sender, EventArgs e)
		{
			if(m_rbProgramToToolTip.Focused)
				m_scToolParams.ProgramTool = 0;
		}

		private void m_rbProgramToToolCenter_CheckedChanged(object sender, EventArgs e)
		{
			if(m_rbProgramToToolCenter.Focused)
				m_scToolParams.ProgramTool = 1;
		}

		/// <summary>
		/// Tool number follows the pattern most numeric boxes here share: TextChanged stores
		/// GetIntFromTextBox's value at each edit, Leave runs EvalAsInt on the box, and KeyPress
		/// discards any key IsNonNumericKey_Int rejects.
		/// </summary>
		private void m_txtToolNumber_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtToolNumber);
			m_scToolParams.ToolNumber = text_int;
		}
		private void m_txtToolNumber_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtToolNumber);
		}

		private void m_txtToolNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled to true keeps the key from reaching the text box, so rejected
			// characters never appear.
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtLengthOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtLengthOffset);
			m_scToolParams.LengthOffset = text_int;
		}

		private void m_txtLengthOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtLengthOffset);
		}

		private void m_txtLengthOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtDiameterOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtDiameterOffset);
			m_scToolParams.DiameterOffset = text_int;
		}

		private void m_txtDiameterOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtDiameterOffset);
		}
		private void m_txtDiameterOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtWorkOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtWorkOffset);
			m_scToolParams.WorkOffset = text_int;
		}

		private void m_txtWorkOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtWorkOffset);
		}

		private void m_txtWorkOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		/// <summary>
		/// Decimal boxes use the same pattern with GetDoubleFromTextBox, EvalAsDouble and
		/// IsNonNumericKey_Double.
		/// </summary>
		private void m_txtGaugeLengthX_TextChanged(object sender, EventArgs e)
		{
			double text_double = GetDoubleFromTextBox(m_txtGaugeLengthX);
			m_scToolParams.GaugeLengthX = text_double;
		}

		private void m_txtGaugeLengthX_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtGaugeLengthX);
		}

		private void m_txtGaugeLengthX_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtGaugeLengthZ_TextChanged(object sender, EventArgs e)
		{
			double text_double = GetDoubleFromTextBox(m_txtGaugeLengthZ);
			m_scToolParams.GaugeLengthZ = text_double;			
		}

		private void m_txtGaugeLengthZ_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtGaugeLengthZ);
		}

		private void m_txtGaugeLengthZ_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// The combo's SelectedIndex is cast straight to UICoolantTypes, so the item order must
		/// match that enum's values; UITypes then maps it to the stored coolant type.
		/// </summary>
		private void m_cbCoolant_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scToolParams.Coolant = UITypes.UI2DBCoolantTypes((UICoolantTypes)m_cbCoolant.SelectedIndex);
		}

		/// <summary>
		/// The new diameter is always stored, but the old one is read first so a real edit can be
		/// spotted. Only a focused, changed edit rebuilds the tool description: the m_lblCustom
		/// prefix plus the diameter, and the corner radius when it is above zero, each to two
		/// decimals. For example, diameter 10 and radius 0.5 give the prefix plus "10.00, 0.50",
		/// while radius 0 gives the prefix plus "10.00".
		/// </summary>
		private void m_txtToolDiameter_TextChanged(object sender, EventArgs e)
		{
			double tool_diam, tool_diam_2;
			string str_tool_desc = null;
			tool_diam_2 = GetDoubleFromTextBox(m_txtToolDiameter);
			tool_diam = m_scToolParams.ToolDiameter;
			m_scToolParams.ToolDiameter = tool_diam_2;
			
			if(m_txtToolDiameter.Focused) 
			{
				if(Module1.fabs(tool_diam  - tool_diam_2) > 0.0)
				{
					double cner_rad;
					cner_rad = m_scToolParams.CornerRadius;
					str_tool_desc = m_lblCustom;
					if(cner_rad > 0.0)
						str_tool_desc += string.Format("{0:f2}, {1:f2}", tool_diam_2, cner_rad);
					else
						str_tool_desc += string.Format("{0:f2}",tool_diam_2);
					
					m_scToolParams.ToolDiameter = tool_diam_2;
					m_scToolParams.ToolDescription = str_tool_desc;
					// The label shows the custom description, so the tool no longer reads as the
					// one picked from the list.
					m_lblSelectedTool.Text = m_scToolParams.ToolDescription;
				}
			}
		}
		
		private void m_txtToolDiameter_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtToolDiameter);
		}

		private void m_txtToolDiameter_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Works like the diameter handler but the other way round: the radius is the edited value
		/// and the stored diameter is read back. The radius is left out of the description when the
		/// new radius is 0 or less.
		/// </summary>
		private void m_txtCornerRadius_TextChanged(object sender, EventArgs e)
		{
			double cner_rad, cner_rad_2, tool_diam;
			string str_tool_desc = null;
			cner_rad = m_scToolParams.CornerRadius;
			cner_rad_2 = GetDoubleFromTextBox(m_txtCornerRadius);
			m_scToolParams.CornerRadius = cner_rad_2;

			if(m_txtCornerRadius.Focused)
			{
				if(Module1.fabs(cner_rad  - cner_rad_2) > 0.0)
				{
					tool_diam = m_scToolParams.ToolDiameter;
					str_tool_desc = m_lblCustom;
					if(cner_rad_2 > 0.0)
						str_tool_desc += string.Format("{0:f2}, {1:f2}", tool_diam, cner_rad_2);
					else
						str_tool_desc += string.Format("{0:f2}", tool_diam);

					m_scToolParams.CornerRadius = cner_rad_2;
					m_scToolParams.ToolDescription = str_tool_desc;
					m_lblSelectedTool.Text = m_scToolParams.ToolDescription;
				}
			}
		}
		
		private void m_txtCornerRadius_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtCornerRadius);
		}

		private void m_txtCornerRadius_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// The count is stored at every edit; the focused, changed case only repeats the same
		/// store.
		/// </summary>
		private void m_txtNumberOfFlutes_TextChanged(object sender, EventArgs e)
		{
			int flutes, flutes_2;
			flutes = m_scToolParams.NumberOfFlutes;
			flutes_2 = GetIntFromTextBox(m_txtNumberOfFlutes);
			m_scToolParams.NumberOfFlutes = flutes_2;
			
			if(m_txtNumberOfFlutes.Focused && flutes != flutes_2)
				m_scToolParams.NumberOfFlutes = flutes_2;
		}

		private void m_txtNumberOfFlutes_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtNumberOfFlutes);
		}

		private void m_txtNumberOfFlutes_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		/// <summary>
		/// Only a focused change to a different index counts, so filling the combo from code does
		/// nothing. ToolMaterial is stored before Module1.SelectMaterial runs on m_scMachParams
		/// with false, not the true the material button passes, and its result is not checked
		/// before the material info is refreshed.
		/// </summary>
		private void m_cbToolMaterial_SelectedIndexChanged(object sender, EventArgs e)
		{	
			int mat, mat_2;
			mat_2 = m_cbToolMaterial.SelectedIndex;
			mat = m_scToolParams.ToolMaterial;
			
			if(m_cbToolMaterial.Focused && mat != mat_2) 
			{
				m_scToolParams.ToolMaterial = m_cbToolMaterial.SelectedIndex;
				Module1.SelectMaterial(m_scMachParams, false);
				UpdateMaterialInfo();
				if(m_chkCalcSpeedAuto.Checked)
				{
					m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
					CalcControlsSPF();
				}
			}
		}

		/// <summary>
		/// The button always resets the surface speed to its default and recomputes, whether or not
		/// automatic calculation is checked.
		/// </summary>
		private void m_btnCalcSpeed_Click(object sender, EventArgs e)
		{
			m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
			CalcControlsSPF();
		}

		/// <summary>
		/// This only records the setting; the values are recomputed the next time a tool or
		/// material is picked.
		/// </summary>
		private void m_chkCalcSpeedAuto_CheckedChanged(object sender, EventArgs e)
		{
			m_scToolParams.CalcSpeedAuto = m_chkCalcSpeedAuto.Checked;
		}

		/// <summary>
		/// The parsed int is stored as an unsigned spindle speed, and the old speed is read back as
		/// int for the comparison. A focused change recomputes surface speed and both chip loads
		/// from the new speed.
		/// </summary>
		private void m_txtSpindleSpeed_TextChanged(object sender, EventArgs e)
		{
			int spd_spindle, spd_spindle_2;
			spd_spindle_2 = GetIntFromTextBox(m_txtSpindleSpeed);
			spd_spindle = (int)m_scToolParams.SpindleSpeed;
			m_scToolParams.SpindleSpeed = (uint)spd_spindle_2;
			
			if(m_txtSpindleSpeed.Focused && spd_spindle != spd_spindle_2) 
			{
				CalcControlSurfaceSpeed();
				CalcControlFeedChipLoad();
				CalcControlPlungeChipLoad();
			}
		}

		/// <summary>
		/// Leaving the box recomputes the three dependent values even with no change, so they
		/// always match the final spindle speed.
		/// </summary>
		private void m_txtSpindleSpeed_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtSpindleSpeed);
			EvalAsInt(m_txtSpindleSpeed);
			CalcControlSurfaceSpeed();
			CalcControlFeedChipLoad();
			CalcControlPlungeChipLoad();
		}

		private void m_txtSpindleSpeed_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_cbSpindleDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scToolParams.SpindleDirection = UITypes.UI2DBSpindleDirectionTypes((UISpindleDirectionTypes)m_cbSpindleDirection.SelectedIndex);
		}

		/// <summary>
		/// Feed rate and feed chip load depend on each other: editing the rate recomputes the chip
		/// load, and editing the chip load recomputes the rate. If a helper writes the other box,
		/// that box lacks focus, so its handler only stores the value and the chain stops there.
		/// </summary>
		private void m_txtFeedRate_TextChanged(object sender, EventArgs e)
		{
			double rate, rate2;
			rate2 = GetDoubleFromTextBox(m_txtFeedRate);
			rate = m_scToolParams.FeedRate;
			m_scToolParams.FeedRate = rate2;
			
			if(m_txtFeedRate.Focused && Module1.fabs(rate-rate2) > 0.0)
			{
				CalcControlFeedChipLoad();
			}
		}

		/// <summary>
		/// As with spindle speed, leaving the box recomputes the feed chip load unconditionally.
		/// </summary>
		private void m_txtFeedRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtFeedRate);
			EvalAsDouble(m_txtFeedRate);
			CalcControlFeedChipLoad();
		}

		private void m_txtFeedRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// There is no focus check here; any change that gives a different feed-rate type, even one
		/// set from code, stores it and recomputes the feed and plunge rates. Reselecting the same
		/// type does nothing.
		/// </summary>
		private void m_cbFeedRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			FeedRateTypes feedtype = UITypes.UI2DBFeedRateTypes((UIFeedRateTypes)m_cbFeedRate.SelectedIndex);
			
			if(feedtype != m_scToolParams.FeedRateType) 
			{
				m_scToolParams.FeedRateType = feedtype;
				CalcControlFeedRate();
				CalcControlPlungeRate();
			}
		}

		/// <summary>
		/// Plunge rate pairs with plunge chip load the same way feed rate pairs with feed chip
		/// load.
		/// </summary>
		private void m_txtPlungeRate_TextChanged(object sender, EventArgs e)
		{
			double rate, rate2;
			rate2 = GetDoubleFromTextBox(m_txtPlungeRate);
			rate = m_scToolParams.PlungeRate;
			m_scToolParams.PlungeRate = rate2;
			
			if(m_txtPlungeRate.Focused && Module1.fabs(rate-rate2) > 0.0)
			{
				CalcControlPlungeChipLoad();
			}
		}

		private void m_txtPlungeRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeRate);
			EvalAsDouble(m_txtPlungeRate);
			CalcControlPlungeChipLoad();
		}

		private void m_txtPlungeRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// The high feed rate is stored only; no other value depends on it here.
		/// </summary>
		private void m_txtHighFeedRate_TextChanged(object sender, EventArgs e)
		{
			m_scToolParams.HighFeedRate = GetDoubleFromTextBox(m_txtHighFeedRate);
		}

		private void m_txtHighFeedRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtHighFeedRate);
		}

		private void m_txtHighFeedRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// A focused change in surface speed calls CalcControlSpeedFeed and then recomputes the
		/// feed and plunge rates. Unlike the spindle speed box, leaving this box does not recompute
		/// anything.
		/// </summary>
		private void m_txtSurfaceSpeed_TextChanged(object sender, EventArgs e)
		{
			double spd, spd2;
			spd2 = GetDoubleFromTextBox(m_txtSurfaceSpeed);
			spd = m_scToolParams.SurfaceSpeed;
			m_scToolParams.SurfaceSpeed = spd2;
			
			if(m_txtSurfaceSpeed.Focused && Module1.fabs(spd - spd2) > 0.0) 
			{
				CalcControlSpeedFeed();
				CalcControlFeedRate();
				CalcControlPlungeRate();
			}
		}

		private void m_txtSurfaceSpeed_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceSpeed);
		}

		private void m_txtSurfaceSpeed_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Editing the feed chip load recomputes the feed rate, which is the reverse of the
		/// feed-rate handler.
		/// </summary>
		private void m_txtFeedChipLoad_TextChanged(object sender, EventArgs e)
		{
			double chip_load, chip_load2;
			chip_load2 = GetDoubleFromTextBox(m_txtFeedChipLoad);
			chip_load = m_scToolParams.FeedChipLoad;
			m_scToolParams.FeedChipLoad = chip_load2;
			
			if(m_txtFeedChipLoad.Focused && Module1.fabs(chip_load-chip_load2) > 0.0)
			{
				CalcControlFeedRate();
			}
		}

		private void m_txtFeedChipLoad_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtFeedChipLoad);
		}

		private void m_txtFeedChipLoad_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Editing the plunge chip load recomputes the plunge rate.
		/// </summary>
		private void m_txtPlungeChipLoad_TextChanged(object sender, EventArgs e)
		{
			double chip_load, chip_load2;
			chip_load2 = GetDoubleFromTextBox(m_txtPlungeChipLoad);
			chip_load = m_scToolParams.PlungeChipLoad;
			m_scToolParams.PlungeChipLoad = chip_load2;

			if(m_txtPlungeChipLoad.Focused && Module1.fabs(chip_load-chip_load2) > 0.0)
			{
				CalcControlPlungeRate();
			}
		}

		private void m_txtPlungeChipLoad_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeChipLoad);
		}

		private void m_txtPlungeChipLoad_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtProgramNumber_TextChanged(object sender, EventArgs e)
		{
			m_scToolParams.ProgramNumber = GetIntFromTextBox(m_txtProgramNumber);
		}

		private void m_txtProgramNumber_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtProgramNumber);
		}

		private void m_txtProgramNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		/// <summary>
		/// The dialog opens with the current comments. On OK the text is stored unless it matches
		/// the "none" resource string ignoring case: with a "none" string of "None", a returned
		/// "none" keeps the old comments. An empty result differs in length, so it clears the
		/// comments, and the button then shows the "none" string instead of blank text.
		/// </summary>
		private void m_btnComments_Click(object sender, EventArgs e)
		{
			string str_None, str_Return = null;
			string strComments;
			CommentsDlg dlgComments;
			dlgComments = null;
			str_None = null;
			str_Return = null;
			
			strComments = m_scToolParams.UserComments;
			dlgComments = new CommentsDlg(strComments);
			DialogResult dlgret = dlgComments.ShowDialog();

			if(dlgret == DialogResult.OK)
			{
				str_None = m_ResourceManager.GetString("IDS_COMMENTS_NONE");
				str_Return = dlgComments.GetCommentText();
				str_Return.Trim();
				if(str_None.Length != str_Return.Length || String.Compare(str_Return, str_None, true) != 0)
				{
					m_scToolParams.UserComments = str_Return;
					m_btnComments.Text = str_Return;
				}
				if(string.IsNullOrEmpty(str_Return))
				{
					m_btnComments.Text = str_None;
				}
			}
		}

		/// <summary>
		/// The tool's post-processor inserts are its three IText blocks, which belong to the host.
		/// The host's editor changes them in place on OK, as the getVecStrIText methods allow.
		/// </summary>
		private unsafe void m_btnInsertPostProcessorCommand_Click(object sender, EventArgs e)
		{
			// The three blocks go to the editor in the order pre tool change, post tool change,
			// post tool path.
			PostProcessorEditor.Edit(this, m_scToolParams.getVecStrITextPreTC(), m_scToolParams.getVecStrITextPostTC(), m_scToolParams.getVecStrITextPostTP());
		}

		/// <summary>
		/// As with coolant, the spindle and turret combos must list their items in the order of
		/// their UI enums.
		/// </summary>
		private void m_cbSpindle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SpindleTypes sp;
			sp = UITypes.UI2DBSpindleTypes((UISpindleTypes)m_cbSpindle.SelectedIndex);
			m_scToolParams.Spindle = sp;
		}

		private void m_cbTurret_SelectedIndexChanged(object sender, EventArgs e)
		{
			TurretTypes sp;
			sp = UITypes.UI2DBTurretTypes((UITurretTypes)m_cbTurret.SelectedIndex);
			m_scToolParams.Turret = sp;
		}

		/// <summary>
		/// The cutting-parameter fields below store their value at each edit and do no further
		/// checks unless noted.
		/// </summary>
		private void m_txtRapidClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.RapidClearance = GetDoubleFromTextBox(m_txtRapidClearance);
		}

		private void m_txtRapidClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtRapidClearance);
		}

		private void m_txtRapidClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// The form is hidden while Module1.SelectRapidPlaneDist runs and shown again afterwards.
		/// The distance it returns goes into both the rapid area's Distance and the cutting
		/// RapidClearance. Writing the clearance box's text, formatted with GetDoubleFormatString,
		/// fires its TextChanged, which stores the value again as parsed from the formatted text.
		/// </summary>
		private void m_btnRapidDistance_Click(object sender, EventArgs e)
		{
			double rad_min = 0.0;
			this.Hide();
			rad_min = Module1.SelectRapidPlaneDist();
			m_scRapidAreaParams.Distance = rad_min;
			m_scCuttingParams.RapidClearance =rad_min;
			double rad = rad_min;
			m_txtRapidClearance.Text = rad.ToString(GetDoubleFormatString());
			this.Show();
		}

		private void m_txtRapidDistance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.RapidDistance = GetDoubleFromTextBox(m_txtRapidDistance);
		}

		/// <summary>
		/// Two checks run in order after EvalAsDouble, and each warns and rewrites the box. A
		/// negative distance becomes 0, then a distance below the plunge clearance is raised to it.
		/// For example, distance -1 with plunge clearance 2 gives two warnings and ends at 2, which
		/// keeps RapidDistance at or above PlungeClearance.
		/// </summary>
		private void m_txtRapidDistance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtRapidDistance);
			if(m_scCuttingParams.RapidDistance < 0.0)  
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_VALIDATION_GTE_ZERO"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.RapidDistance = 0.0;
				double m_rad = m_scCuttingParams.RapidDistance;
				m_txtRapidDistance.Text = m_rad.ToString(GetDoubleFormatString());
			}
			if(m_scCuttingParams.RapidDistance < m_scCuttingParams.PlungeClearance)
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_RAPID_VALIDATION"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.RapidDistance = m_scCuttingParams.PlungeClearance;
				double rad = m_scCuttingParams.RapidDistance;
				m_txtRapidDistance.Text = rad.ToString(GetDoubleFormatString());
			}
		}

		private void m_txtRapidDistance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtPlungeClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.PlungeClearance = GetDoubleFromTextBox(m_txtPlungeClearance);
		}

		/// <summary>
		/// The same rule is kept from the other side: a negative plunge clearance becomes 0, and a
		/// plunge clearance above the rapid distance is lowered to it. For example, rapid distance
		/// 5 with 8 typed here leaves plunge clearance at 5, so the box being left is always the
		/// one that gives way.
		/// </summary>
		private void m_txtPlungeClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeClearance);
			if(m_scCuttingParams.PlungeClearance < 0.0)  
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_VALIDATION_GTE_ZERO"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.PlungeClearance = 0.0;
				double rad = m_scCuttingParams.PlungeClearance;
				m_txtPlungeClearance.Text = rad.ToString(GetDoubleFormatString());
			}
			if(m_scCuttingParams.RapidDistance < m_scCuttingParams.PlungeClearance)
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_RAPID_VALIDATION"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.PlungeClearance = m_scCuttingParams.RapidDistance;
				double rad = m_scCuttingParams.PlungeClearance;
				m_txtPlungeClearance.Text = rad.ToString(GetDoubleFormatString());
			}
		}

		private void m_txtPlungeClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtAirMoveSafetyClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.AirMoveSafetyClearance = GetDoubleFromTextBox(m_txtAirMoveSafetyClearance);
		}

		private void m_txtAirMoveSafetyClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtAirMoveSafetyClearance);
		}

		private void m_txtAirMoveSafetyClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Entering this control clears m_picDisplay's image, and many of the cutting-tab controls
		/// below have the same one-line Enter handler.
		/// </summary>
		private void m_txtRapidClearance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtRapidDistance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtPlungeClearance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtAirMoveSafetyClearance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_btnRapidDistance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_btnSelectRapidArea_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The rapid area dialog edits a copy, which is assigned back only on OK; the area button
		/// then shows the new area type.
		/// </summary>
		private void m_btnSelectRapidArea_Click(object sender, EventArgs e)
		{
			using (RapidAreaDlg pDlg = new RapidAreaDlg())
			{
				// The dialog gets its parent and resource manager, then the copied params, before
				// InitControls and ShowDialog run.
				pDlg.m_pParentDlg = this;
				pDlg.m_ResourceManager = m_ResourceManager;

				RapidAreaParams scRapidAreaParams = new RapidAreaParams(m_scRapidAreaParams);
				pDlg.SetParams(scRapidAreaParams);
				pDlg.InitControls();

				if (pDlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				m_scRapidAreaParams.op_Assign(scRapidAreaParams);
				// The area button's caption is taken from the dialog using the params just
				// assigned, before the using block disposes the dialog.
				m_btnRapidDistance.Text = pDlg.GetRapidAreaTypeTextString(m_scRapidAreaParams);
			}
		}

		private void m_cbCuttingMode_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// Cut direction and spiral are offered only for zig retrace, and so is the enforce check,
		/// as in InitializeTabCutControl.
		/// </summary>
		private void m_cbRetraceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.RetraceType = UITypes.UI2DBRetraceTypes((UIRetraceTypes)m_cbRetraceType.SelectedIndex);
			m_cbCutDirection.Enabled = m_scCuttingParams.RetraceType == RetraceTypes.RETRACE_TYPE_ZIG;
			m_chkSpiralFlag.Enabled = m_cbCutDirection.Enabled;
			m_chkEnforceCuttingDirection.Enabled = m_cbCutDirection.Enabled;
			// Cut order is locked only while spiral is both available and checked. So choosing a
			// retrace type other than zig disables spiral and unlocks cut order, even if spiral is
			// still checked.
			m_cbCutOrder.Enabled = !(m_chkSpiralFlag.Enabled && m_chkSpiralFlag.Checked);
		}

		private void m_cbRetraceType_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// A checked spiral locks the cut order while spiral is available.
		/// </summary>
		private void m_chkSpiralFlag_CheckedChanged(object sender, EventArgs e)
		{
			// SpiralFlag follows the box even while the box is disabled, so a checked spiral is
			// kept for when zig retrace returns.
			m_scCuttingParams.SpiralFlag = m_chkSpiralFlag.Checked;
			m_cbCutOrder.Enabled = !(m_chkSpiralFlag.Enabled && m_chkSpiralFlag.Checked);
		}

		private void m_chkSpiralFlag_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_cbCutDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.CutDirection = UITypes.UI2DBCutDirectionTypes((UICutDirectionTypes)m_cbCutDirection.SelectedIndex);
		}

		private void m_cbCutDirection_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_chkEnforceCuttingDirection_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.EnforceCuttingDirection = m_chkEnforceCuttingDirection.Checked;
		}

		private void m_chkEnforceCuttingDirection_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtPlanarAngle_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.PlanarAngle = GetDoubleFromTextBox(m_txtPlanarAngle);
		}

		private void m_txtPlanarAngle_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlanarAngle);
		}

		private void m_txtPlanarAngle_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtPlanarAngle_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_cbCutOrder_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.CutOrder = UITypes.UI2DBCutOrderTypes((UICutOrderTypes)m_cbCutOrder.SelectedIndex);
		}

		private void m_cbCutOrder_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The increment field takes the increment or the scallop caption with the step type.
		/// </summary>
		private void m_cbStepType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the increment step type shows the increment caption; every other step type
			// shows the scallop caption.
			m_scCuttingParams.StepType = UITypes.UI2DBStepTypes((UIStepTypes)m_cbStepType.SelectedIndex);
			if (m_scCuttingParams.StepType == StepTypes.STEP_TYPE_INCREMENT)
				m_lblIncrement.Text = m_ResourceManager.GetString("IDS_LABEL_INCR");
			else
				m_lblIncrement.Text = m_ResourceManager.GetString("IDS_LABEL_SCALLOP");
		}

		private void m_cbStepType_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtIncrement_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.Increment = GetDoubleFromTextBox(m_txtIncrement);
		}

		private void m_txtIncrement_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtIncrement);
		}

		private void m_txtIncrement_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtIncrement_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// As in InitializeTabCutControl: the spinner is live only for number of cuts, and the
		/// area button's caption and Tag (0 off, 1 margins, 2 set points) follow the area.
		/// </summary>
		private void m_cbCuttingArea_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.CuttingArea = UITypes.UI2DBCuttingAreaTypes((UICuttingAreaTypes)m_cbCuttingArea.SelectedIndex);
			// Each change starts from the locked state: spinner disabled and showing 1, button
			// enabled. The spinner is disabled before it is set to 1, so
			// m_numNumberOfCuts_Changed, which stores only while enabled, leaves NumberOfCuts
			// alone.
			m_numNumberOfCuts.Enabled = false;
			m_numNumberOfCuts.Value = 1;
			m_btnCuttingAreaSelect.Enabled = true;
			switch (m_scCuttingParams.CuttingArea)
			{
				case CuttingAreaTypes.CUT_AREA_AVOID_CUTS:
					m_btnCuttingAreaSelect.Enabled = false;
					m_btnCuttingAreaSelect.Text = m_lblBtnCuttingAreaSelect;
					m_btnCuttingAreaSelect.Tag = 0;
					break;
				case CuttingAreaTypes.CUT_AREA_EXACT_SURFACE:
					m_btnCuttingAreaSelect.Text = m_lblBtnCuttingAreaMargins;
					m_btnCuttingAreaSelect.Tag = 1;
					break;
				case CuttingAreaTypes.CUT_AREA_NUMBER_OF_CUTS:
					m_btnCuttingAreaSelect.Text = m_lblBtnCuttingAreaMargins;
					// A stored count below 1 is raised to 1. The spinner is set while still
					// disabled, so this does not store again, and only then unlocked; for example,
					// a count of 0 becomes 1. NumberOfCuts must lie between the spinner's Minimum
					// and Maximum, because NumericUpDown.Value rejects anything outside them.
					if (m_scCuttingParams.NumberOfCuts < 1)
						m_scCuttingParams.NumberOfCuts = 1;
					m_numNumberOfCuts.Value = System.Convert.ToDecimal(m_scCuttingParams.NumberOfCuts);
					m_numNumberOfCuts.Enabled = true;
					m_btnCuttingAreaSelect.Tag = 1;
					break;
				case CuttingAreaTypes.CUT_AREA_LIMIT_CUTS:
					m_btnCuttingAreaSelect.Text = m_lblBtnCuttingAreaSetPoints;
					m_btnCuttingAreaSelect.Tag = 2;
					break;
			}
		}

		private void m_cbCuttingArea_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The area button's Tag picks the dialog: margins (1) or the two limit points (2). The
		/// dialog's boxes hold the edits, and they are written back only on OK.
		/// </summary>
		private void m_btnCuttingAreaSelect_Click(object sender, EventArgs e)
		{
			// The cast requires Tag to hold a boxed int, as the cutting-area handler sets. Tag 0,
			// for avoid cuts, matches neither branch and does nothing. Values go into the dialog's
			// boxes with GetDoubleFormatString and come back through GetDoubleFromTextBox, so they
			// are stored at the precision the boxes show.
			string fmt = GetDoubleFormatString();
			if ((int)m_btnCuttingAreaSelect.Tag == 1)
			{
				using (CuttingParamsMarginsDlg pDlg = new CuttingParamsMarginsDlg())
				{
					pDlg.m_pParentDlg = this;
					pDlg.m_txtStartMargin.Text = m_scCuttingParams.StartMargin.ToString(fmt);
					pDlg.m_txtEndMargin.Text = m_scCuttingParams.EndMargin.ToString(fmt);
					pDlg.m_txtAdditionalMargin.Text = m_scCuttingParams.AdditionalMargin.ToString(fmt);
					pDlg.m_chkAddToolRadius.Checked = m_scCuttingParams.AddToolRadiusToMargin;
					if (pDlg.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					// Cancel returns earlier, so the margins are written only after OK.
					m_scCuttingParams.StartMargin = GetDoubleFromTextBox(pDlg.m_txtStartMargin);
					m_scCuttingParams.EndMargin = GetDoubleFromTextBox(pDlg.m_txtEndMargin);
					m_scCuttingParams.AdditionalMargin = GetDoubleFromTextBox(pDlg.m_txtAdditionalMargin);
					m_scCuttingParams.AddToolRadiusToMargin = pDlg.m_chkAddToolRadius.Checked;
				}
			}
			else if ((int)m_btnCuttingAreaSelect.Tag == 2)
			{
				using (CuttingParamsPointsDlg pDlg = new CuttingParamsPointsDlg())
				{
					pDlg.m_pParentDlg = this;
					pDlg.m_txtX1.Text = m_scCuttingParams.Point1X.ToString(fmt);
					pDlg.m_txtY1.Text = m_scCuttingParams.Point1Y.ToString(fmt);
					pDlg.m_txtZ1.Text = m_scCuttingParams.Point1Z.ToString(fmt);
					pDlg.m_txtX2.Text = m_scCuttingParams.Point2X.ToString(fmt);
					pDlg.m_txtY2.Text = m_scCuttingParams.Point2Y.ToString(fmt);
					pDlg.m_txtZ2.Text = m_scCuttingParams.Point2Z.ToString(fmt);
					if (pDlg.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					// Both limit points are read back from their six boxes, and all six values are
					// stored together.
					m_scCuttingParams.Point1X = GetDoubleFromTextBox(pDlg.m_txtX1);
					m_scCuttingParams.Point1Y = GetDoubleFromTextBox(pDlg.m_txtY1);
					m_scCuttingParams.Point1Z = GetDoubleFromTextBox(pDlg.m_txtZ1);
					m_scCuttingParams.Point2X = GetDoubleFromTextBox(pDlg.m_txtX2);
					m_scCuttingParams.Point2Y = GetDoubleFromTextBox(pDlg.m_txtY2);
					m_scCuttingParams.Point2Z = GetDoubleFromTextBox(pDlg.m_txtZ2);
				}
			}
		}

		private void m_btnCuttingAreaSelect_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_numNumberOfCuts_Changed(object sender, EventArgs e)
		{
			// Only the unlocked spinner holds the count; the 1 it shows while locked is not stored.
			if (m_numNumberOfCuts.Enabled)
				m_scCuttingParams.NumberOfCuts = System.Convert.ToInt32(m_numNumberOfCuts.Value);
		}

		private void m_numNumberOfCuts_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_chkReverseToolPath_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ReverseToolPath = m_chkReverseToolPath.Checked;
		}

		private void m_chkReverseToolPath_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtAxialShift_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.AxialShift = GetDoubleFromTextBox(m_txtAxialShift);
		}

		private void m_txtAxialShift_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtAxialShift);
		}

		private void m_txtAxialShift_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtAxialShift_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtDriveSurfacesStockToLeave_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.DriveSurfacesStockToLeave = GetDoubleFromTextBox(m_txtDriveSurfacesStockToLeave);
		}

		private void m_txtDriveSurfacesStockToLeave_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtDriveSurfacesStockToLeave);
		}

		private void m_txtDriveSurfacesStockToLeave_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtDriveSurfacesStockToLeave_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_chkUseBoundary_CheckedChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.UseBoundary = m_chkUseBoundary.Checked;
		}

		private void m_chkUseBoundary_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtSurfaceTolerance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.SurfaceTolerance = GetDoubleFromTextBox(m_txtSurfaceTolerance);
		}

		private void m_txtSurfaceTolerance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceTolerance);
		}

		private void m_txtSurfaceTolerance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtSurfaceTolerance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_chkStartPoint_CheckedChanged(object sender, EventArgs e)
		{
			// The start point button is usable only while the start point is in use; the stored
			// point is kept when the box is cleared.
			m_scStartPointParams.Use = m_chkStartPoint.Checked;
			m_btnStartPoint.Enabled = m_chkStartPoint.Checked;
		}

		private void m_chkStartPoint_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The start point dialog edits a copy, which is assigned back only on OK.
		/// </summary>
		private void m_btnStartPoint_Click(object sender, EventArgs e)
		{
			using (StartPointDlg pDlg = new StartPointDlg())
			{
				pDlg.m_pParentDlg = this;

				StartPointParams scStartPointParams = new StartPointParams(m_scStartPointParams);
				pDlg.SetParams(scStartPointParams);
				pDlg.InitControls();

				if (pDlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				// op_Assign copies the edited params back into the existing object, so code
				// holding m_scStartPointParams sees the change.
				m_scStartPointParams.op_Assign(scStartPointParams);
			}
		}

		private void m_btnStartPoint_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtSurfaceEdgeMergeDistance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.SurfaceEdgeMergeDistance = GetDoubleFromTextBox(m_txtSurfaceEdgeMergeDistance);
		}

		private void m_txtSurfaceEdgeMergeDistance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceEdgeMergeDistance);
		}

		private void m_txtSurfaceEdgeMergeDistance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtSurfaceEdgeMergeDistance_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The run-tool shift group is usable only when the tool runs at a user-given point.
		/// </summary>
		private void m_cbToolContact_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ToolContact = UITypes.UI2DBToolContactTypes((UIToolContactTypes)m_cbToolContact.SelectedIndex);
			// Any other contact type disables the shift group, but ShiftFront and ShiftSide keep
			// their stored values.
			m_gbRunToolShift.Enabled = m_scCuttingParams.ToolContact == ToolContactTypes.RUN_AT_USER_GIVE_POINT;
		}

		private void m_cbToolContact_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtShiftFront_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ShiftFront = GetDoubleFromTextBox(m_txtShiftFront);
		}

		private void m_txtShiftFront_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtShiftFront);
		}

		private void m_txtShiftFront_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtShiftFront_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_txtShiftSide_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.ShiftSide = GetDoubleFromTextBox(m_txtShiftSide);
		}

		private void m_txtShiftSide_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtShiftSide);
		}

		private void m_txtShiftSide_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtShiftSide_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		private void m_chkExtendTrim_CheckedChanged(object sender, EventArgs e)
		{
			// The extend/trim button follows the check box, and the flag is stored even when the
			// box is cleared.
			m_scCuttingParams.ExtendTrim = m_chkExtendTrim.Checked;
			m_btnExtendTrim.Enabled = m_chkExtendTrim.Checked;
		}

		private void m_chkExtendTrim_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}

		/// <summary>
		/// The extend/trim dialog edits a copy, which is assigned back only on OK.
		/// </summary>
		private void m_btnExtendTrim_Click(object sender, EventArgs e)
		{
			using (ExtendTrimDlg pDlg = new ExtendTrimDlg())
			{
				pDlg.m_pParentDlg = this;
				pDlg.m_ResourceManager = m_ResourceManager;

				// The copy holds every cutting parameter, not just the extend/trim ones. op_Assign
				// on OK writes all of them back, and values the dialog did not touch come back as
				// they were, since the modal dialog blocks other edits meanwhile.
				CuttingParams scCuttingParams = new CuttingParams(m_scCuttingParams);
				pDlg.SetParams(scCuttingParams);

				if (pDlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				m_scCuttingParams.op_Assign(scCuttingParams);
			}
		}

		private void m_btnExtendTrim_Enter(object sender, EventArgs e)
		{
			m_picDisplay.Image = null;
		}
    }
}
