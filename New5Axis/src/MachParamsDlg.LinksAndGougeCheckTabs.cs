/*
 * Event handlers for two tabs of the machine-parameters dialog. The link tab edits m_scLinkParams:
 * the passes, gaps and slices groups, each with small and large moves, plus the first entry, the
 * last exit and the default leads. The gouge-check tab edits the four entries of
 * m_scCollisionParams.GougeCheckParams. Each combo or text box writes its value into these shared
 * parameter objects, converting a SelectedIndex through UITypes or parsing a double, and then
 * refreshes the help picture and the enabled or visible state of the controls that depend on it.
 * Enter handlers only show the picture for the value already held. The lead buttons open
 * LeadsParamsDlg on the lead objects the model holds, and the cast of each SelectedIndex ties the
 * item order of every combo to its UI enum.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace New5Axis
{
	public partial class MachParamsDlg : Form
	{
		/// <summary>
		/// Large-move lead usage of the passes group. The choice is written back with isSmall false
		/// only while the combo has focus, which is the case when the user picks an item. An index
		/// set in code while the dialog is filled leaves the model alone. The button and the
		/// picture below come from the model's two flags, not from the combo index, so they show
		/// what the group holds after the optional write.
		/// </summary>
		private void m_cbLargePassesUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbLargePassesUse.Focused)
			{
				this.m_scLinkParams.GroupPasses.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbLargePassesUse.SelectedIndex), false);
			}
			// The two flags give four cases. Both on show the in-out picture, and one on shows its
			// own picture. When neither is on, the leads button is disabled because there is no
			// lead to edit. For example, UseLeadInLarge true with UseLeadOutLarge false enables
			// m_btnLeadsLargePasses and shows link_lead_in.
			if (m_scLinkParams.GroupPasses.UseLeadInLarge && m_scLinkParams.GroupPasses.UseLeadOutLarge)
			{
				m_btnLeadsLargePasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_in_out);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadInLarge)
			{
				m_btnLeadsLargePasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_in);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadOutLarge)
			{
				m_btnLeadsLargePasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_out);
			}
			else
			{
				m_btnLeadsLargePasses.Enabled = false;
				DisplayBitmap(Module1.link_lead_none);
			}
		}

		/// <summary>
		/// Focus on the large-move handling combo shows the picture of the current choice and
		/// writes nothing. Indices 0 to 5 use the same order as DisplayLinkMoveHandlingBitmap. An
		/// index of -1, which WinForms uses when no item is selected, or any index above 5 leaves
		/// the previous picture in place.
		/// </summary>
		private void m_cbLargePasses_Enter(object sender, EventArgs e)
		{
			switch (m_cbLargePasses.SelectedIndex)
			{
				case 0:
					DisplayBitmap(Module1.link_move_handling_direct);
					break;
				case 1:
					DisplayBitmap(Module1.link_move_handling_follow_surfaces);
					break;
				case 2:
					DisplayBitmap(Module1.link_move_handling_blend_spline);
					break;
				case 3:
					DisplayBitmap(Module1.link_move_handling_broken_feed);
					break;
				case 4:
					DisplayBitmap(Module1.link_move_handling_rapid_plane);
					break;
				case 5:
					DisplayBitmap(Module1.link_move_handling_broken_feed_rapid);
					break;
			}
		}

		/// <summary>
		/// Unlike the lead-use combo, this handler writes MoveHandlingLarge on every index change,
		/// including changes made in code. The index is cast to UILinkMoveHandlingTypes before
		/// conversion, so the items must keep that enum's order.
		/// </summary>
		private void m_cbLargePasses_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scLinkParams.GroupPasses.MoveHandlingLarge = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbLargePasses.SelectedIndex);
			// The index-to-picture mapping is the same as in the Enter handler above.
			switch (m_cbLargePasses.SelectedIndex)
			{
				case 0:
					DisplayBitmap(Module1.link_move_handling_direct);
					break;
				case 1:
					DisplayBitmap(Module1.link_move_handling_follow_surfaces);
					break;
				case 2:
					DisplayBitmap(Module1.link_move_handling_blend_spline);
					break;
				case 3:
					DisplayBitmap(Module1.link_move_handling_broken_feed);
					break;
				case 4:
					DisplayBitmap(Module1.link_move_handling_rapid_plane);
					break;
				case 5:
					DisplayBitmap(Module1.link_move_handling_broken_feed_rapid);
					break;
			}
		}

		/// <summary>
		/// Shows the small-move lead picture from the group's current small flags, using the _small
		/// variant of each picture, and changes nothing in the model.
		/// </summary>
		private void m_cbSmallPassesUse_Enter(object sender, EventArgs e)
		{
			if (m_scLinkParams.GroupPasses.UseLeadInSmall && m_scLinkParams.GroupPasses.UseLeadOutSmall)
			{
				DisplayBitmap(Module1.link_lead_in_out_small);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadInSmall)
			{
				DisplayBitmap(Module1.link_lead_in_small);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadOutSmall)
			{
				DisplayBitmap(Module1.link_lead_out_small);
			}
			else
			{
				DisplayBitmap(Module1.link_lead_none_small);
			}
		}

		/// <summary>
		/// Small-move counterpart of m_cbLargePassesUse_SelectedIndexChanged. The write is still
		/// limited to user changes, but it passes isSmall true, and the small flags choose the
		/// button state and the _small picture.
		/// </summary>
		private void m_cbSmallPassesUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbSmallPassesUse.Focused)
			{
				this.m_scLinkParams.GroupPasses.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbSmallPassesUse.SelectedIndex), true);
			}
			// For example, only UseLeadOutSmall on enables m_btnLeadsSmallPasses and shows
			// link_lead_out_small. With neither flag on, the button is disabled and
			// link_lead_none_small is shown.
			if (m_scLinkParams.GroupPasses.UseLeadInSmall && m_scLinkParams.GroupPasses.UseLeadOutSmall)
			{
				m_btnLeadsSmallPasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_in_out_small);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadInSmall)
			{
				m_btnLeadsSmallPasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_in_small);
			}
			else if (m_scLinkParams.GroupPasses.UseLeadOutSmall)
			{
				m_btnLeadsSmallPasses.Enabled = true;
				DisplayBitmap(Module1.link_lead_out_small);
			}
			else
			{
				m_btnLeadsSmallPasses.Enabled = false;
				DisplayBitmap(Module1.link_lead_none_small);
			}
		}

		/// <summary>
		/// Same as m_cbLargePasses_Enter but for the small-move combo. Both sizes share the six
		/// move-handling pictures.
		/// </summary>
		private void m_cbSmallPasses_Enter(object sender, EventArgs e)
		{
			switch (m_cbSmallPasses.SelectedIndex)
			{
				case 0:
					DisplayBitmap(Module1.link_move_handling_direct);
					break;
				case 1:
					DisplayBitmap(Module1.link_move_handling_follow_surfaces);
					break;
				case 2:
					DisplayBitmap(Module1.link_move_handling_blend_spline);
					break;
				case 3:
					DisplayBitmap(Module1.link_move_handling_broken_feed);
					break;
				case 4:
					DisplayBitmap(Module1.link_move_handling_rapid_plane);
					break;
				case 5:
					DisplayBitmap(Module1.link_move_handling_broken_feed_rapid);
					break;
			}
		}

		/// <summary>
		/// Writes MoveHandlingSmall on every change, whether focused or not, so filling the combo
		/// in code also stores its index into the passes group.
		/// </summary>
		private void m_cbSmallPasses_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scLinkParams.GroupPasses.MoveHandlingSmall = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbSmallPasses.SelectedIndex);
			switch (m_cbSmallPasses.SelectedIndex)
			{
				case 0:
					DisplayBitmap(Module1.link_move_handling_direct);
					break;
				case 1:
					DisplayBitmap(Module1.link_move_handling_follow_surfaces);
					break;
				case 2:
					DisplayBitmap(Module1.link_move_handling_blend_spline);
					break;
				case 3:
					DisplayBitmap(Module1.link_move_handling_broken_feed);
					break;
				case 4:
					DisplayBitmap(Module1.link_move_handling_rapid_plane);
					break;
				case 5:
					DisplayBitmap(Module1.link_move_handling_broken_feed_rapid);
					break;
			}
		}

		/// <summary>
		/// Parses the box on every text change and stores the result as the passes group's Size, so
		/// the model follows the box while the user types. The Leave handler below then runs
		/// EvalAsDouble on the same box when focus moves away.
		/// </summary>
		private void m_txtMoveSizeSmallPasses_TextChanged(object sender, EventArgs e)
		{
			double num = GetDoubleFromTextBox(m_txtMoveSizeSmallPasses);
			m_scLinkParams.GroupPasses.Size = num;
			// The size picture is shown again after each edit, because another handler may have
			// replaced the picture since the box was entered.
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtMoveSizeSmallPasses_Enter(object sender, EventArgs e)
		{
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtMoveSizeSmallPasses_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtMoveSizeSmallPasses);
		}

		/// <summary>
		/// Setting Handled to true makes WinForms drop the character. Any key that
		/// IsNonNumericKey_Double reports as non-numeric therefore never reaches the box.
		/// </summary>
		private void m_txtMoveSizeSmallPasses_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Shows the picture of a move-handling index, with the same six pictures in the same
		/// order as the passes handlers. Any other index leaves the picture unchanged.
		/// </summary>
		private void DisplayLinkMoveHandlingBitmap(int index)
		{
			// Cases 0 to 5 match the switches written out in the passes handlers. The gaps and
			// slices handlers call this method instead of repeating the switch, so a new
			// move-handling picture has to be added in both places.
			switch (index)
			{
				case 0:
					DisplayBitmap(Module1.link_move_handling_direct);
					break;
				case 1:
					DisplayBitmap(Module1.link_move_handling_follow_surfaces);
					break;
				case 2:
					DisplayBitmap(Module1.link_move_handling_blend_spline);
					break;
				case 3:
					DisplayBitmap(Module1.link_move_handling_broken_feed);
					break;
				case 4:
					DisplayBitmap(Module1.link_move_handling_rapid_plane);
					break;
				case 5:
					DisplayBitmap(Module1.link_move_handling_broken_feed_rapid);
					break;
			}
		}

		/// <summary>
		/// Shows the lead-use picture of one size of a link group from its lead-in and lead-out
		/// flags, with the pictures the passes handlers use for each size.
		/// </summary>
		private void DisplayLinkLeadsUseBitmap(LinkGroup group, bool isSmall)
		{
			// The picture comes from GetLeadParamsUse rather than from the two Use flags read one
			// by one. Any value other than the three in/out cases falls to the default no-lead
			// picture. isSmall picks between the _small and the plain picture in each case, so one
			// call serves both sizes.
			switch (group.GetLeadParamsUse(isSmall))
			{
				case LeadsParamsUseTypes.USE_LEAD_INOUT:
					DisplayBitmap(isSmall ? Module1.link_lead_in_out_small : Module1.link_lead_in_out);
					break;
				case LeadsParamsUseTypes.USE_LEAD_IN:
					DisplayBitmap(isSmall ? Module1.link_lead_in_small : Module1.link_lead_in);
					break;
				case LeadsParamsUseTypes.USE_LEAD_OUT:
					DisplayBitmap(isSmall ? Module1.link_lead_out_small : Module1.link_lead_out);
					break;
				default:
					DisplayBitmap(isSmall ? Module1.link_lead_none_small : Module1.link_lead_none);
					break;
			}
		}

		/// <summary>
		/// Edits a lead-in and a lead-out in the leads dialog; either may be null when it is not
		/// in use. The dialog writes them only on OK.
		/// </summary>
		private void EditLeadsParams(string title, LeadsParams leadIn, LeadsParams leadOut)
		{
			// The using block disposes the dialog after ShowDialog returns, whichever button
			// closed it. The ShowDialog result is not read here, so whatever gets written is left
			// to the leads dialog itself.
			using (LeadsParamsDlg pDlg = new LeadsParamsDlg())
			{
				// Gives the leads dialog a reference back to this form before it is shown.
				pDlg.m_pParentDlg = this;
				pDlg.Text = title;
				// Each lead object is paired with its own title string, and the lead-in and
				// lead-out are passed through exactly as given, null included.
				pDlg.SetParams(leadIn, m_LeadInOutTitleLeadIn, leadOut, m_LeadInOutTitleLeadOut);
				pDlg.ShowDialog(this);
			}
		}

		/// <summary>
		/// Edits the leads of one size of a link group: only the lead-in and lead-out in use.
		/// </summary>
		private void EditLinkGroupLeadsParams(string title, LinkGroup group, bool isSmall)
		{
			if (isSmall)
			{
				// A lead whose Use flag is off is passed as null, so the dialog gets only the
				// leads in use. For example, with UseLeadInSmall true and UseLeadOutSmall false
				// the dialog receives LeadInSmall and null.
				EditLeadsParams(title, group.UseLeadInSmall ? group.LeadInSmall : null, group.UseLeadOutSmall ? group.LeadOutSmall : null);
			}
			else
			{
				EditLeadsParams(title, group.UseLeadInLarge ? group.LeadInLarge : null, group.UseLeadOutLarge ? group.LeadOutLarge : null);
			}
		}

		/// <summary>
		/// From here on, the Enter handlers share DisplayLinkLeadsUseBitmap instead of the inline
		/// if-chains used by the passes handlers above.
		/// </summary>
		private void m_cbLargePassesUse_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupPasses, false);
		}

		/// <summary>
		/// Each leads button passes its own title, its group and its size. One passes group serves
		/// both the small and the large buttons.
		/// </summary>
		private void m_btnLeadsSmallPasses_Click(object sender, EventArgs e)
		{
			EditLinkGroupLeadsParams(m_LeadInOutTitleSmallPasses, m_scLinkParams.GroupPasses, true);
		}

		private void m_btnLeadsSmallPasses_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupPasses, true);
		}

		private void m_btnLeadsLargePasses_Click(object sender, EventArgs e)
		{
			// Large passes: isSmall false selects LeadInLarge and LeadOutLarge, filtered by their
			// Use flags.
			EditLinkGroupLeadsParams(m_LeadInOutTitleLargePasses, m_scLinkParams.GroupPasses, false);
		}

		private void m_btnLeadsLargePasses_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupPasses, false);
		}

		/// <summary>
		/// Small gaps lead usage: the picture follows GetLeadParamsUse(true) of the gaps group.
		/// </summary>
		private void m_cbSmallGapsUse_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, true);
		}

		/// <summary>
		/// As for the passes, only a change the user makes writes the lead usage back; changes
		/// made in code only refresh the leads button and the picture.
		/// </summary>
		private void m_cbSmallGapsUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbSmallGapsUse.Focused)
			{
				this.m_scLinkParams.GroupGaps.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbSmallGapsUse.SelectedIndex), true);
			}
			// Here the button state comes from the group's EnabledLeadParams for the small size,
			// not from the two flags tested inline as in the passes handlers. It is refreshed on
			// every change, focused or not.
			m_btnLeadsSmallGaps.Enabled = m_scLinkParams.GroupGaps.EnabledLeadParams(true);
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, true);
		}

		private void m_cbSmallGaps_Enter(object sender, EventArgs e)
		{
			DisplayLinkMoveHandlingBitmap(m_cbSmallGaps.SelectedIndex);
		}

		private void m_cbSmallGaps_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes MoveHandlingSmall of the gaps group on every change. The picture is then
			// chosen from the same index, so the two cannot disagree.
			m_scLinkParams.GroupGaps.MoveHandlingSmall = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbSmallGaps.SelectedIndex);
			DisplayLinkMoveHandlingBitmap(m_cbSmallGaps.SelectedIndex);
		}

		private void m_btnLeadsSmallGaps_Click(object sender, EventArgs e)
		{
			// Opens the small-gaps leads, filtered to those whose Use flag is on.
			EditLinkGroupLeadsParams(m_LeadInOutTitleSmallGaps, m_scLinkParams.GroupGaps, true);
		}

		private void m_btnLeadsSmallGaps_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, true);
		}

		private void m_cbLargeGapsUse_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, false);
		}

		/// <summary>
		/// As for the passes, only a change the user makes writes the lead usage back; changes
		/// made in code only refresh the leads button and the picture.
		/// </summary>
		private void m_cbLargeGapsUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbLargeGapsUse.Focused)
			{
				// isSmall false routes the new usage to the large leads of the gaps group.
				this.m_scLinkParams.GroupGaps.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbLargeGapsUse.SelectedIndex), false);
			}
			// Large counterpart: EnabledLeadParams(false) decides whether the large-gaps leads
			// button can be pressed.
			m_btnLeadsLargeGaps.Enabled = m_scLinkParams.GroupGaps.EnabledLeadParams(false);
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, false);
		}

		private void m_cbLargeGaps_Enter(object sender, EventArgs e)
		{
			DisplayLinkMoveHandlingBitmap(m_cbLargeGaps.SelectedIndex);
		}

		private void m_cbLargeGaps_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same as the small-gaps handler, but it stores MoveHandlingLarge.
			m_scLinkParams.GroupGaps.MoveHandlingLarge = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbLargeGaps.SelectedIndex);
			DisplayLinkMoveHandlingBitmap(m_cbLargeGaps.SelectedIndex);
		}

		private void m_btnLeadsLargeGaps_Click(object sender, EventArgs e)
		{
			EditLinkGroupLeadsParams(m_LeadInOutTitleLargeGaps, m_scLinkParams.GroupGaps, false);
		}

		private void m_btnLeadsLargeGaps_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupGaps, false);
		}

		/// <summary>
		/// The size-type combo and the size box share the small-move-size picture, so focus on
		/// either shows the same help.
		/// </summary>
		private void m_cbGapSizeSmallGapsType_Enter(object sender, EventArgs e)
		{
			DisplayBitmap(Module1.link_small_move_size);
		}

		/// <summary>
		/// Chooses whether the small-move size is a percentage of the tool diameter or a value.
		/// </summary>
		private void m_cbGapSizeSmallGapsType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The size type is written on every change, focused or not. It goes to the gaps group
			// through SetLeadsParamsSizeType rather than to a per-size field.
			m_scLinkParams.GroupGaps.SetLeadsParamsSizeType(UITypes.UI2DBLeadsParamsSizeTypes((UILeadsParamsSizeTypes)m_cbGapSizeSmallGapsType.SelectedIndex));
			DisplayBitmap(Module1.link_small_move_size);
		}

		/// <summary>
		/// Gap size of the gaps group, parsed and stored on each text change in the same way as the
		/// passes move size.
		/// </summary>
		private void m_txtGapSizeSmallGaps_TextChanged(object sender, EventArgs e)
		{
			double num = GetDoubleFromTextBox(m_txtGapSizeSmallGaps);
			m_scLinkParams.GroupGaps.Size = num;
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtGapSizeSmallGaps_Enter(object sender, EventArgs e)
		{
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtGapSizeSmallGaps_Leave(object sender, EventArgs e)
		{
			// On leaving the box, EvalAsDouble is run on it in the same way as for the other
			// numeric boxes.
			EvalAsDouble(m_txtGapSizeSmallGaps);
		}

		private void m_txtGapSizeSmallGaps_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Slices repeat the gaps pattern against m_scLinkParams.GroupSlices.
		/// </summary>
		private void m_cbSmallSlicesUse_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, true);
		}

		/// <summary>
		/// As for the passes, only a change the user makes writes the lead usage back; changes
		/// made in code only refresh the leads button and the picture.
		/// </summary>
		private void m_cbSmallSlicesUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbSmallSlicesUse.Focused)
			{
				this.m_scLinkParams.GroupSlices.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbSmallSlicesUse.SelectedIndex), true);
			}
			// EnabledLeadParams(true) of the slices group enables or disables the small-slices
			// leads button.
			m_btnLeadsSmallSlices.Enabled = m_scLinkParams.GroupSlices.EnabledLeadParams(true);
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, true);
		}

		private void m_cbSmallSlices_Enter(object sender, EventArgs e)
		{
			DisplayLinkMoveHandlingBitmap(m_cbSmallSlices.SelectedIndex);
		}

		private void m_cbSmallSlices_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores MoveHandlingSmall of the slices group on every change, then shows the
			// matching picture.
			m_scLinkParams.GroupSlices.MoveHandlingSmall = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbSmallSlices.SelectedIndex);
			DisplayLinkMoveHandlingBitmap(m_cbSmallSlices.SelectedIndex);
		}

		private void m_btnLeadsSmallSlices_Click(object sender, EventArgs e)
		{
			// The slices group uses the small-links and large-links titles instead of a slices
			// title.
			EditLinkGroupLeadsParams(m_LeadInOutTitleSmallLinks, m_scLinkParams.GroupSlices, true);
		}

		private void m_btnLeadsSmallSlices_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, true);
		}

		private void m_cbLargeSlicesUse_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, false);
		}

		/// <summary>
		/// As for the passes, only a change the user makes writes the lead usage back; changes
		/// made in code only refresh the leads button and the picture.
		/// </summary>
		private void m_cbLargeSlicesUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbLargeSlicesUse.Focused)
			{
				this.m_scLinkParams.GroupSlices.SetLeadParamsUse(UITypes.UI2DBLeadsParamsUseTypes((UILeadsParamsUseTypes)m_cbLargeSlicesUse.SelectedIndex), false);
			}
			// Large counterpart for slices, keyed by EnabledLeadParams(false).
			m_btnLeadsLargeSlices.Enabled = m_scLinkParams.GroupSlices.EnabledLeadParams(false);
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, false);
		}

		private void m_cbLargeSlices_Enter(object sender, EventArgs e)
		{
			DisplayLinkMoveHandlingBitmap(m_cbLargeSlices.SelectedIndex);
		}

		private void m_cbLargeSlices_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores MoveHandlingLarge of the slices group on every change.
			m_scLinkParams.GroupSlices.MoveHandlingLarge = UITypes.UI2DBLinkMoveHandlingTypes((UILinkMoveHandlingTypes)m_cbLargeSlices.SelectedIndex);
			DisplayLinkMoveHandlingBitmap(m_cbLargeSlices.SelectedIndex);
		}

		private void m_btnLeadsLargeSlices_Click(object sender, EventArgs e)
		{
			// Opens the large slices leads under the large-links title.
			EditLinkGroupLeadsParams(m_LeadInOutTitleLargeLinks, m_scLinkParams.GroupSlices, false);
		}

		private void m_btnLeadsLargeSlices_Enter(object sender, EventArgs e)
		{
			DisplayLinkLeadsUseBitmap(m_scLinkParams.GroupSlices, false);
		}

		private void m_cbMoveSizeSmallSlicesType_Enter(object sender, EventArgs e)
		{
			DisplayBitmap(Module1.link_small_move_size);
		}

		/// <summary>
		/// Chooses whether the small-move size is a percentage of the tool diameter or a value.
		/// </summary>
		private void m_cbMoveSizeSmallSlicesType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The size type of the slices group is set through SetLeadsParamsSizeType, as for the
			// gaps group, and is written on every change.
			m_scLinkParams.GroupSlices.SetLeadsParamsSizeType(UITypes.UI2DBLeadsParamsSizeTypes((UILeadsParamsSizeTypes)m_cbMoveSizeSmallSlicesType.SelectedIndex));
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtMoveSizeSmallSlices_TextChanged(object sender, EventArgs e)
		{
			// Move size of the slices group, stored on each text change.
			double num = GetDoubleFromTextBox(m_txtMoveSizeSmallSlices);
			m_scLinkParams.GroupSlices.Size = num;
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtMoveSizeSmallSlices_Enter(object sender, EventArgs e)
		{
			DisplayBitmap(Module1.link_small_move_size);
		}

		private void m_txtMoveSizeSmallSlices_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtMoveSizeSmallSlices);
		}

		private void m_txtMoveSizeSmallSlices_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// The first entry is a lead-in: its picture is the lead-in one while it is in use, the
		/// no-lead one otherwise.
		/// </summary>
		private void m_cbLeadInFirstEntry_Enter(object sender, EventArgs e)
		{
			// Reads UseLeadInFirstEntry, which the selection handler below keeps in step with
			// LinkFirstEntry after a user change.
			if (m_scLinkParams.UseLeadInFirstEntry)
			{
				DisplayBitmap(Module1.link_lead_in);
			}
			else
			{
				DisplayBitmap(Module1.link_lead_none);
			}
		}

		/// <summary>
		/// Only a change the user makes writes the first entry back; any entry but none puts the
		/// lead-in to use, as InitializeTabLeadLink reads it. The leads button follows the flag.
		/// </summary>
		private void m_cbLeadInFirstEntry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbLeadInFirstEntry.Focused)
			{
				m_scLinkParams.LinkFirstEntry = UITypes.UI2DBLinkFirstEntryTypes((UILinkFirstEntryTypes)m_cbLeadInFirstEntry.SelectedIndex);
				m_scLinkParams.UseLeadInFirstEntry = m_scLinkParams.LinkFirstEntry != LinkFirstEntryTypes.NONE;
			}
			// This runs on every change, so an index set in code still sets the button from
			// whatever UseLeadInFirstEntry the model already holds.
			m_btnLeadsFirstEntry.Enabled = m_scLinkParams.UseLeadInFirstEntry;
			// Reuses the Enter handler to refresh the picture. That handler ignores its arguments,
			// so passing these along is harmless.
			m_cbLeadInFirstEntry_Enter(sender, e);
		}

		private void m_cbLeadOutLastExit_Enter(object sender, EventArgs e)
		{
			if (m_scLinkParams.UseLeadOutLastExit)
			{
				DisplayBitmap(Module1.link_lead_out);
			}
			else
			{
				DisplayBitmap(Module1.link_lead_none);
			}
		}

		/// <summary>
		/// Last-exit counterpart of m_cbLeadInFirstEntry_SelectedIndexChanged.
		/// </summary>
		private void m_cbLeadOutLastExit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cbLeadOutLastExit.Focused)
			{
				m_scLinkParams.LinkLastExit = UITypes.UI2DBLinkLastExitTypes((UILinkLastExitTypes)m_cbLeadOutLastExit.SelectedIndex);
				// For example, choosing the NONE item makes UseLeadOutLastExit false. That
				// disables m_btnLeadsLastExit and shows link_lead_none.
				m_scLinkParams.UseLeadOutLastExit = m_scLinkParams.LinkLastExit != LinkLastExitTypes.NONE;
			}
			// As for the first entry, the button state is refreshed from the model even when the
			// change came from code.
			m_btnLeadsLastExit.Enabled = m_scLinkParams.UseLeadOutLastExit;
			m_cbLeadOutLastExit_Enter(sender, e);
		}

		private void m_btnLeadsFirstEntry_Click(object sender, EventArgs e)
		{
			// The lead-out is null because the first entry carries only a lead-in. The dialog is
			// titled with the lead-in title.
			EditLeadsParams(m_LeadInOutTitleLeadIn, m_scLinkParams.LeadInFirstEntry, null);
		}

		/// <summary>
		/// The button and its combo share the same picture logic.
		/// </summary>
		private void m_btnLeadsFirstEntry_Enter(object sender, EventArgs e)
		{
			m_cbLeadInFirstEntry_Enter(sender, e);
		}

		private void m_btnLeadsLastExit_Click(object sender, EventArgs e)
		{
			// Mirror of the first-entry button: the lead-in is null and only LeadOutLastExit is
			// edited.
			EditLeadsParams(m_LeadInOutTitleLeadOut, null, m_scLinkParams.LeadOutLastExit);
		}

		private void m_btnLeadsLastExit_Enter(object sender, EventArgs e)
		{
			m_cbLeadOutLastExit_Enter(sender, e);
		}

		/// <summary>
		/// Edits the default lead-in and lead-out that the link falls back to.
		/// </summary>
		private void m_btnLinkParamsDefaults_Click(object sender, EventArgs e)
		{
			EditLeadsParams(m_LeadInOutTitleDefaults, m_scLinkParams.LeadInDefault, m_scLinkParams.LeadOutDefault);
		}

		private void m_btnLinkParamsDefaults_Enter(object sender, EventArgs e)
		{
			// The defaults hold both leads, so the in-out picture is shown.
			DisplayBitmap(Module1.link_lead_in_out);
		}

		/// <summary>
		/// Gouge-check group 1 of four. The handlers numbered 1 to 4 act on GougeCheckParams[0] to
		/// [3] and on the controls with the same suffix. The new drive flag is stored first, and
		/// both enabling rules are then evaluated from the model's two flags rather than from this
		/// checkbox alone.
		/// </summary>
		private void m_chkDriveSurfaces1_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces = m_chkDriveSurfaces1.Checked;
			// The strategy panel and its picture apply whenever the group checks any surfaces,
			// drive or check.
			if (m_scCollisionParams.GougeCheckParams[0].DriveSurfaces || m_scCollisionParams.GougeCheckParams[0].CheckSurfaces)
			{
				m_pnlB1.Enabled = true;
				m_picStrategy1.Visible = true;
			}
			else
			{
				m_pnlB1.Enabled = false;
				m_picStrategy1.Visible = false;
			}
			// flag is always true here, so the test reads as CheckSurfaces on and DriveSurfaces
			// off. With drive on and check on, the panel is on and the stock and tolerance inputs
			// are off. With drive off and check on, both are on. With both off, both are off.
			if (m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == false)
			{
				m_lblStockToLeave1.Enabled = true;
				m_txtStockToLeave1.Enabled = true;
				label1.Enabled = true;
				m_txtSurfaceTolerance1.Enabled = true;
			}
			else
			{
				m_lblStockToLeave1.Enabled = false;
				m_txtStockToLeave1.Enabled = false;
				label1.Enabled = false;
				m_txtSurfaceTolerance1.Enabled = false;
			}
		}

		/// <summary>
		/// Same rules as group 1, applied to GougeCheckParams[1], m_pnlB2, m_picStrategy2 and the
		/// _2 stock and tolerance controls.
		/// </summary>
		private void m_chkDriveSurfaces2_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces = m_chkDriveSurfaces2.Checked;
			if (m_scCollisionParams.GougeCheckParams[1].DriveSurfaces || m_scCollisionParams.GougeCheckParams[1].CheckSurfaces)
			{
				m_pnlB2.Enabled = true;
				m_picStrategy2.Visible = true;
			}
			else
			{
				m_pnlB2.Enabled = false;
				m_picStrategy2.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == false)
			{
				m_lblStockToLeave2.Enabled = true;
				m_txtStockToLeave2.Enabled = true;
				label2.Enabled = true;
				m_txtSurfaceTolerance2.Enabled = true;
			}
			else
			{
				m_lblStockToLeave2.Enabled = false;
				m_txtStockToLeave2.Enabled = false;
				label2.Enabled = false;
				m_txtSurfaceTolerance2.Enabled = false;
			}
		}

		/// <summary>
		/// Same rules for group 3, on GougeCheckParams[2].
		/// </summary>
		private void m_chkDriveSurfaces3_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces = m_chkDriveSurfaces3.Checked;
			if (m_scCollisionParams.GougeCheckParams[2].DriveSurfaces || m_scCollisionParams.GougeCheckParams[2].CheckSurfaces)
			{
				m_pnlB3.Enabled = true;
				m_picStrategy3.Visible = true;
			}
			else
			{
				m_pnlB3.Enabled = false;
				m_picStrategy3.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == false)
			{
				m_lblStockToLeave3.Enabled = true;
				m_txtStockToLeave3.Enabled = true;
				label3.Enabled = true;
				m_txtSurfaceTolerance3.Enabled = true;
			}
			else
			{
				m_lblStockToLeave3.Enabled = false;
				m_txtStockToLeave3.Enabled = false;
				label3.Enabled = false;
				m_txtSurfaceTolerance3.Enabled = false;
			}
		}

		/// <summary>
		/// Same rules for group 4, on GougeCheckParams[3].
		/// </summary>
		private void m_chkDriveSurfaces4_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces = m_chkDriveSurfaces4.Checked;
			if (m_scCollisionParams.GougeCheckParams[3].DriveSurfaces || m_scCollisionParams.GougeCheckParams[3].CheckSurfaces)
			{
				m_pnlB4.Enabled = true;
				m_picStrategy4.Visible = true;
			}
			else
			{
				m_pnlB4.Enabled = false;
				m_picStrategy4.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == false)
			{
				m_lblStockToLeave4.Enabled = true;
				m_txtStockToLeave4.Enabled = true;
				label4.Enabled = true;
				m_txtSurfaceTolerance4.Enabled = true;
			}
			else
			{
				m_lblStockToLeave4.Enabled = false;
				m_txtStockToLeave4.Enabled = false;
				label4.Enabled = false;
				m_txtSurfaceTolerance4.Enabled = false;
			}
		}

		/// <summary>
		/// Check-surfaces counterpart of m_chkDriveSurfaces1_CheckedChanged. After the store, the
		/// body is the same, so either checkbox leaves the panel and inputs in the same state for
		/// the same pair of flags.
		/// </summary>
		private void m_chkCheckSurfaces1_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces = m_chkCheckSurfaces1.Checked;
			if (m_scCollisionParams.GougeCheckParams[0].DriveSurfaces || m_scCollisionParams.GougeCheckParams[0].CheckSurfaces)
			{
				m_pnlB1.Enabled = true;
				m_picStrategy1.Visible = true;
			}
			else
			{
				m_pnlB1.Enabled = false;
				m_picStrategy1.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == false)
			{
				m_lblStockToLeave1.Enabled = true;
				m_txtStockToLeave1.Enabled = true;
				label1.Enabled = true;
				m_txtSurfaceTolerance1.Enabled = true;
			}
			else
			{
				m_lblStockToLeave1.Enabled = false;
				m_txtStockToLeave1.Enabled = false;
				label1.Enabled = false;
				m_txtSurfaceTolerance1.Enabled = false;
			}
		}

		/// <summary>
		/// Group 2 check-surfaces handler. It stores into GougeCheckParams[1] and applies the
		/// shared rules.
		/// </summary>
		private void m_chkCheckSurfaces2_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces = m_chkCheckSurfaces2.Checked;
			if (m_scCollisionParams.GougeCheckParams[1].DriveSurfaces || m_scCollisionParams.GougeCheckParams[1].CheckSurfaces)
			{
				m_pnlB2.Enabled = true;
				m_picStrategy2.Visible = true;
			}
			else
			{
				m_pnlB2.Enabled = false;
				m_picStrategy2.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == false)
			{
				m_lblStockToLeave2.Enabled = true;
				m_txtStockToLeave2.Enabled = true;
				label2.Enabled = true;
				m_txtSurfaceTolerance2.Enabled = true;
			}
			else
			{
				m_lblStockToLeave2.Enabled = false;
				m_txtStockToLeave2.Enabled = false;
				label2.Enabled = false;
				m_txtSurfaceTolerance2.Enabled = false;
			}
		}

		/// <summary>
		/// Group 3 check-surfaces handler, for GougeCheckParams[2].
		/// </summary>
		private void m_chkCheckSurfaces3_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces = m_chkCheckSurfaces3.Checked;
			if (m_scCollisionParams.GougeCheckParams[2].DriveSurfaces || m_scCollisionParams.GougeCheckParams[2].CheckSurfaces)
			{
				m_pnlB3.Enabled = true;
				m_picStrategy3.Visible = true;
			}
			else
			{
				m_pnlB3.Enabled = false;
				m_picStrategy3.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == false)
			{
				m_lblStockToLeave3.Enabled = true;
				m_txtStockToLeave3.Enabled = true;
				label3.Enabled = true;
				m_txtSurfaceTolerance3.Enabled = true;
			}
			else
			{
				m_lblStockToLeave3.Enabled = false;
				m_txtStockToLeave3.Enabled = false;
				label3.Enabled = false;
				m_txtSurfaceTolerance3.Enabled = false;
			}
		}

		/// <summary>
		/// Group 4 check-surfaces handler, for GougeCheckParams[3].
		/// </summary>
		private void m_chkCheckSurfaces4_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = true;
			this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces = m_chkCheckSurfaces4.Checked;
			if (m_scCollisionParams.GougeCheckParams[3].DriveSurfaces || m_scCollisionParams.GougeCheckParams[3].CheckSurfaces)
			{
				m_pnlB4.Enabled = true;
				m_picStrategy4.Visible = true;
			}
			else
			{
				m_pnlB4.Enabled = false;
				m_picStrategy4.Visible = false;
			}
			if (m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == flag && m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == false)
			{
				m_lblStockToLeave4.Enabled = true;
				m_txtStockToLeave4.Enabled = true;
				label4.Enabled = true;
				m_txtSurfaceTolerance4.Enabled = true;
			}
			else
			{
				m_lblStockToLeave4.Enabled = false;
				m_txtStockToLeave4.Enabled = false;
				label4.Enabled = false;
				m_txtSurfaceTolerance4.Enabled = false;
			}
		}

		/// <summary>
		/// Stock to leave of group 1, stored on each text change. The Leave and KeyPress handlers
		/// follow the same pattern as the move-size boxes.
		/// </summary>
		private void m_txtStockToLeave1_TextChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[0].StockToLeave = GetDoubleFromTextBox(m_txtStockToLeave1);
		}

		private void m_txtStockToLeave1_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtStockToLeave1);
		}

		private void m_txtStockToLeave1_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Group 2 stock to leave, stored into GougeCheckParams[1].
		/// </summary>
		private void m_txtStockToLeave2_TextChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[1].StockToLeave = GetDoubleFromTextBox(m_txtStockToLeave2);
		}

		private void m_txtStockToLeave2_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtStockToLeave2);
		}

		private void m_txtStockToLeave2_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Group 3 stock to leave, stored into GougeCheckParams[2].
		/// </summary>
		private void m_txtStockToLeave3_TextChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[2].StockToLeave = GetDoubleFromTextBox(m_txtStockToLeave3);
		}

		private void m_txtStockToLeave3_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtStockToLeave3);
		}

		private void m_txtStockToLeave3_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Group 4 stock to leave, stored into GougeCheckParams[3].
		/// </summary>
		private void m_txtStockToLeave4_TextChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[3].StockToLeave = GetDoubleFromTextBox(m_txtStockToLeave4);
		}

		private void m_txtStockToLeave4_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtStockToLeave4);
		}

		private void m_txtStockToLeave4_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Leave-out strategy of group 1; the combo item order must match UILeaveStrategy.
		/// </summary>
		private void m_cbLeaveStrategy1_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[0].LeaveStrategy = UITypes.UI2DBLeaveStrategy((UILeaveStrategy)m_cbLeaveStrategy1.SelectedIndex);
		}

		/// <summary>
		/// Surface tolerance of group 1, parsed and stored on each text change, like the stock box.
		/// </summary>
		private void m_txtSurfaceTolerance1_TextChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[0].SurfaceTolerance = GetDoubleFromTextBox(m_txtSurfaceTolerance1);
		}

		private void m_txtSurfaceTolerance1_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceTolerance1);
		}

		private void m_txtSurfaceTolerance1_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Leave-out strategy of group 2; the combo item order must match UILeaveStrategy.
		/// </summary>
		private void m_cbLeaveStrategy2_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[1].LeaveStrategy = UITypes.UI2DBLeaveStrategy((UILeaveStrategy)m_cbLeaveStrategy2.SelectedIndex);
		}

		private void m_txtSurfaceTolerance2_TextChanged(object sender, EventArgs e)
		{
			// Group 2 surface tolerance, into GougeCheckParams[1].
			m_scCollisionParams.GougeCheckParams[1].SurfaceTolerance = GetDoubleFromTextBox(m_txtSurfaceTolerance2);
		}

		private void m_txtSurfaceTolerance2_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceTolerance2);
		}

		private void m_txtSurfaceTolerance2_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Leave-out strategy of group 3; the combo item order must match UILeaveStrategy.
		/// </summary>
		private void m_cbLeaveStrategy3_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[2].LeaveStrategy = UITypes.UI2DBLeaveStrategy((UILeaveStrategy)m_cbLeaveStrategy3.SelectedIndex);
		}

		private void m_txtSurfaceTolerance3_TextChanged(object sender, EventArgs e)
		{
			// Group 3 surface tolerance, into GougeCheckParams[2].
			m_scCollisionParams.GougeCheckParams[2].SurfaceTolerance = GetDoubleFromTextBox(m_txtSurfaceTolerance3);
		}

		private void m_txtSurfaceTolerance3_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceTolerance3);
		}

		private void m_txtSurfaceTolerance3_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Leave-out strategy of group 4; the combo item order must match UILeaveStrategy.
		/// </summary>
		private void m_cbLeaveStrategy4_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[3].LeaveStrategy = UITypes.UI2DBLeaveStrategy((UILeaveStrategy)m_cbLeaveStrategy4.SelectedIndex);
		}

		private void m_txtSurfaceTolerance4_TextChanged(object sender, EventArgs e)
		{
			// Group 4 surface tolerance, into GougeCheckParams[3].
			m_scCollisionParams.GougeCheckParams[3].SurfaceTolerance = GetDoubleFromTextBox(m_txtSurfaceTolerance4);
		}

		private void m_txtSurfaceTolerance4_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceTolerance4);
		}

		private void m_txtSurfaceTolerance4_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		/// <summary>
		/// Stores the strategy, then hides every strategy-specific control of group 1 before
		/// showing the ones the new strategy uses, so nothing from the previous strategy stays
		/// visible. A strategy value outside the six cases leaves them all hidden and the picture
		/// unchanged.
		/// </summary>
		private void m_cbCollisionStrategy1_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[0].Strategy = UITypes.UI2DBCollisionStrategy((UICollisionStrategy)m_cbCollisionStrategy1.SelectedIndex);
			m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = false;
			m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = false;
			m_cbMoveStrategy1.Visible = false;
			m_btnStrategy2ParamsDirection1.Visible = false;
			m_cbTiltStrategy1.Visible = false;
			m_cbTiltStrategySign1.Visible = false;
			m_txtTiltStrategyAngle1.Visible = false;
			m_lblStrategy3ParamsClearanceAngle1.Visible = false;
			m_txtTiltStrategyClearanceAngle1.Visible = false;
			m_btnStrategy3ParamsAdvanced1.Visible = false;
			m_cbLeaveStrategy1.Visible = false;
			// The switch reads the value back from the model after UI2DBCollisionStrategy, so it
			// works on CollisionStrategy values and not on the combo index.
			switch (m_scCollisionParams.GougeCheckParams[0].Strategy)
			{
				case CollisionStrategy.RETRACT_TOOL:
					m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = true;
					m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = true;
					// Picture indices follow m_imgListStrategy: 0 for retract, 1 for move, 2 for
					// tilt and 3 for leave out.
					m_picStrategy1.Image = m_imgListStrategy.Images[0];
					break;
				case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
					// The move strategy uses the advanced button of the strategy-3 set, together
					// with its own move combo.
					m_btnStrategy3ParamsAdvanced1.Visible = true;
					m_cbMoveStrategy1.Visible = true;
					// The direction button depends on the MoveStrategy the model holds now, so it
					// only appears when that is the custom-direction retract.
					if (m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
					{
						m_btnStrategy2ParamsDirection1.Visible = true;
					}
					m_picStrategy1.Image = m_imgListStrategy.Images[1];
					break;
				case CollisionStrategy.TILT_TOOL_AWAY:
					{
						m_cbTiltStrategy1.Visible = true;
						TiltStrategy tiltStrategy = m_scCollisionParams.GougeCheckParams[0].TiltStrategy;
						// The lead/lag-and-side-tilt mode shows only the advanced button. Modes
						// from 0 up to AVOID_BY_SIDETILT show the sign and angle inputs instead. Any other
						// value shows neither, so this relies on the enum order of TiltStrategy.
						if (tiltStrategy == TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT)
						{
							m_btnStrategy3ParamsAdvanced1.Visible = true;
						}
						else if (tiltStrategy >= 0 && tiltStrategy <= TiltStrategy.AVOID_BY_SIDETILT)
						{
							m_cbTiltStrategySign1.Visible = true;
							m_txtTiltStrategyAngle1.Visible = true;
						}
						m_picStrategy1.Image = m_imgListStrategy.Images[2];
						break;
					}
				case CollisionStrategy.LEAVE_OUT_POINTS:
					// Leave out points is the only case that shows the leave-strategy combo.
					m_cbLeaveStrategy1.Visible = true;
					m_picStrategy1.Image = m_imgListStrategy.Images[3];
					break;
				case CollisionStrategy.REPORT_COLLISIONS:
					// Report takes image 5 and stop takes image 4, so these two pictures do not
					// follow the order of the cases.
					m_picStrategy1.Image = m_imgListStrategy.Images[5];
					break;
				case CollisionStrategy.STOP_TOOLPATH:
					m_picStrategy1.Image = m_imgListStrategy.Images[4];
					break;
			}
		}

		/// <summary>
		/// Group 2 version: it hides the _2 controls, then shows those of
		/// GougeCheckParams[1].Strategy with the same picture indices.
		/// </summary>
		private void m_cbCollisionStrategy2_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[1].Strategy = UITypes.UI2DBCollisionStrategy((UICollisionStrategy)m_cbCollisionStrategy2.SelectedIndex);
			m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = false;
			m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = false;
			m_cbMoveStrategy2.Visible = false;
			m_btnStrategy2ParamsDirection2.Visible = false;
			m_cbTiltStrategy2.Visible = false;
			m_cbTiltStrategySign2.Visible = false;
			m_txtTiltStrategyAngle2.Visible = false;
			m_lblStrategy3ParamsClearanceAngle2.Visible = false;
			m_txtTiltStrategyClearanceAngle2.Visible = false;
			m_btnStrategy3ParamsAdvanced2.Visible = false;
			m_cbLeaveStrategy2.Visible = false;
			switch (m_scCollisionParams.GougeCheckParams[1].Strategy)
			{
				case CollisionStrategy.RETRACT_TOOL:
					m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = true;
					m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = true;
					m_picStrategy2.Image = m_imgListStrategy.Images[0];
					break;
				case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
					m_btnStrategy3ParamsAdvanced2.Visible = true;
					m_cbMoveStrategy2.Visible = true;
					if (m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
					{
						m_btnStrategy2ParamsDirection2.Visible = true;
					}
					m_picStrategy2.Image = m_imgListStrategy.Images[1];
					break;
				case CollisionStrategy.TILT_TOOL_AWAY:
					{
						m_cbTiltStrategy2.Visible = true;
						// The tilt rules here are the same as group 1's: the
						// lead/lag-and-side-tilt mode shows the advanced button, and modes up to
						// AVOID_BY_SIDETILT show the sign and angle.
						TiltStrategy tiltStrategy = m_scCollisionParams.GougeCheckParams[1].TiltStrategy;
						if (tiltStrategy == TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT)
						{
							m_btnStrategy3ParamsAdvanced2.Visible = true;
						}
						else if (tiltStrategy >= 0 && tiltStrategy <= TiltStrategy.AVOID_BY_SIDETILT)
						{
							m_cbTiltStrategySign2.Visible = true;
							m_txtTiltStrategyAngle2.Visible = true;
						}
						m_picStrategy2.Image = m_imgListStrategy.Images[2];
						break;
					}
				case CollisionStrategy.LEAVE_OUT_POINTS:
					m_cbLeaveStrategy2.Visible = true;
					m_picStrategy2.Image = m_imgListStrategy.Images[3];
					break;
				case CollisionStrategy.REPORT_COLLISIONS:
					m_picStrategy2.Image = m_imgListStrategy.Images[5];
					break;
				case CollisionStrategy.STOP_TOOLPATH:
					m_picStrategy2.Image = m_imgListStrategy.Images[4];
					break;
			}
		}

		/// <summary>
		/// Group 3 version, driven by GougeCheckParams[2].Strategy.
		/// </summary>
		private void m_cbCollisionStrategy3_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[2].Strategy = UITypes.UI2DBCollisionStrategy((UICollisionStrategy)m_cbCollisionStrategy3.SelectedIndex);
			m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = false;
			m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = false;
			m_cbMoveStrategy3.Visible = false;
			m_btnStrategy2ParamsDirection3.Visible = false;
			m_cbTiltStrategy3.Visible = false;
			m_cbTiltStrategySign3.Visible = false;
			m_txtTiltStrategyAngle3.Visible = false;
			m_lblStrategy3ParamsClearanceAngle3.Visible = false;
			m_txtTiltStrategyClearanceAngle3.Visible = false;
			m_btnStrategy3ParamsAdvanced3.Visible = false;
			m_cbLeaveStrategy3.Visible = false;
			switch (m_scCollisionParams.GougeCheckParams[2].Strategy)
			{
				case CollisionStrategy.RETRACT_TOOL:
					m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = true;
					m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = true;
					m_picStrategy3.Image = m_imgListStrategy.Images[0];
					break;
				case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
					m_btnStrategy3ParamsAdvanced3.Visible = true;
					m_cbMoveStrategy3.Visible = true;
					if (m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
					{
						m_btnStrategy2ParamsDirection3.Visible = true;
					}
					m_picStrategy3.Image = m_imgListStrategy.Images[1];
					break;
				case CollisionStrategy.TILT_TOOL_AWAY:
					{
						m_cbTiltStrategy3.Visible = true;
						TiltStrategy tiltStrategy = m_scCollisionParams.GougeCheckParams[2].TiltStrategy;
						if (tiltStrategy == TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT)
						{
							m_btnStrategy3ParamsAdvanced3.Visible = true;
						}
						else if (tiltStrategy >= 0 && tiltStrategy <= TiltStrategy.AVOID_BY_SIDETILT)
						{
							m_cbTiltStrategySign3.Visible = true;
							m_txtTiltStrategyAngle3.Visible = true;
						}
						m_picStrategy3.Image = m_imgListStrategy.Images[2];
						break;
					}
				case CollisionStrategy.LEAVE_OUT_POINTS:
					m_cbLeaveStrategy3.Visible = true;
					m_picStrategy3.Image = m_imgListStrategy.Images[3];
					break;
				case CollisionStrategy.REPORT_COLLISIONS:
					m_picStrategy3.Image = m_imgListStrategy.Images[5];
					break;
				case CollisionStrategy.STOP_TOOLPATH:
					m_picStrategy3.Image = m_imgListStrategy.Images[4];
					break;
			}
		}

		/// <summary>
		/// Group 4 version, driven by GougeCheckParams[3].Strategy.
		/// </summary>
		private void m_cbCollisionStrategy4_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[3].Strategy = UITypes.UI2DBCollisionStrategy((UICollisionStrategy)m_cbCollisionStrategy4.SelectedIndex);
			m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = false;
			m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = false;
			m_cbMoveStrategy4.Visible = false;
			m_btnStrategy2ParamsDirection4.Visible = false;
			m_cbTiltStrategy4.Visible = false;
			m_cbTiltStrategySign4.Visible = false;
			m_txtTiltStrategyAngle4.Visible = false;
			m_lblStrategy3ParamsClearanceAngle4.Visible = false;
			m_txtTiltStrategyClearanceAngle4.Visible = false;
			m_btnStrategy3ParamsAdvanced4.Visible = false;
			m_cbLeaveStrategy4.Visible = false;
			switch (m_scCollisionParams.GougeCheckParams[3].Strategy)
			{
				case CollisionStrategy.RETRACT_TOOL:
					m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = true;
					m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = true;
					m_picStrategy4.Image = m_imgListStrategy.Images[0];
					break;
				case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
					m_btnStrategy3ParamsAdvanced4.Visible = true;
					m_cbMoveStrategy4.Visible = true;
					if (m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
					{
						m_btnStrategy2ParamsDirection4.Visible = true;
					}
					m_picStrategy4.Image = m_imgListStrategy.Images[1];
					break;
				case CollisionStrategy.TILT_TOOL_AWAY:
					{
						m_cbTiltStrategy4.Visible = true;
						TiltStrategy tiltStrategy = m_scCollisionParams.GougeCheckParams[3].TiltStrategy;
						if (tiltStrategy == TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT)
						{
							m_btnStrategy3ParamsAdvanced4.Visible = true;
						}
						else if (tiltStrategy >= 0 && tiltStrategy <= TiltStrategy.AVOID_BY_SIDETILT)
						{
							m_cbTiltStrategySign4.Visible = true;
							m_txtTiltStrategyAngle4.Visible = true;
						}
						m_picStrategy4.Image = m_imgListStrategy.Images[2];
						break;
					}
				case CollisionStrategy.LEAVE_OUT_POINTS:
					m_cbLeaveStrategy4.Visible = true;
					m_picStrategy4.Image = m_imgListStrategy.Images[3];
					break;
				case CollisionStrategy.REPORT_COLLISIONS:
					m_picStrategy4.Image = m_imgListStrategy.Images[5];
					break;
				case CollisionStrategy.STOP_TOOLPATH:
					m_picStrategy4.Image = m_imgListStrategy.Images[4];
					break;
			}
		}

		/// <summary>
		/// Drop-down option of the retract strategy for group 1. The flag is stored first, and the
		/// remove-areas checkbox is enabled only while the stored flag is on.
		/// </summary>
		private void m_chkStrategyRetractDropDownToolWhereNeeded1_CheckedChanged(object sender, EventArgs e)
		{
			m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded = m_chkStrategyRetractDropDownToolWhereNeeded1.Checked;
			// Turning drop-down off only greys the remove-areas checkbox out. This handler does
			// not change the stored remove-areas value.
			m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Enabled = m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded;
		}
	}
}
