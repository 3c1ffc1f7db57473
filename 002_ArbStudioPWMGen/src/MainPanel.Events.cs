/*
 * Handles the form's control events for a four-channel pulse generator with modulation, and starts
 * or stops output on the connected instrument. Channel-scoped handlers read the channel number
 * from the sender's Tag, then recheck ranges, push value changes and redraw that channel's chart.
 * The shared noDraw flag is set while a knob is held down, so value-change handlers skip their
 * work mid-drag and the knob's mouse-up does it once. Per-channel amplitude limits (MaxCh1 to
 * MaxCh4) come from the saved impedance settings in CheckImpedance and feed every CheckPulseRange
 * call.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.Math;

using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000;
using Utils = MelleVex.Instruments.AWG4000.Classes.Utils;



namespace ArbStudioPWMGen
{
	/// <summary>
	/// Summary description for MainPanel.
	/// </summary>
	public partial class MainPanel : System.Windows.Forms.Form
	{
		/// <summary>
		/// Turns each channel's saved impedance string into an amplitude limit and a start/stop
		/// label, then reapplies the pulse range checks with the new limits. LowZ gives 12.0, while
		/// HiZ and 50 Ohm both give 6.0. A value matching none of the three cases leaves that
		/// channel's limit and label as they were.
		/// </summary>
		private void CheckImpedance()
		{

			OutputImpedance tmpOutputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh1);
			switch (tmpOutputImpedance)
			{
				case OutputImpedance.LowZ:
					MaxCh1 = 12.0;
					chCH1StartStop.Text = "CH1 (LowZ)";
					break;
				case OutputImpedance.HiZ:
					MaxCh1 = 6.0;
					chCH1StartStop.Text = "CH1 (HiZ)";
					break;
				case OutputImpedance.Ohm50:
					MaxCh1 = 6.0;
					chCH1StartStop.Text = "CH1 (50Ohm)";
					break;
			}
			tmpOutputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh2);
			switch (tmpOutputImpedance)
			{
				case OutputImpedance.LowZ:
					MaxCh2 = 12.0;
					chCH2StartStop.Text = "CH2 (LowZ)";
					break;
				case OutputImpedance.HiZ:
					MaxCh2 = 6.0;
					chCH2StartStop.Text = "CH2 (HiZ)";
					break;
				case OutputImpedance.Ohm50:
					MaxCh2 = 6.0;
					chCH2StartStop.Text = "CH2 (50Ohm)";
					break;
			}
			tmpOutputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh3);
			switch (tmpOutputImpedance)
			{
				case OutputImpedance.LowZ:
					MaxCh3 = 12.0;
					chCH3StartStop.Text = "CH3 (LowZ)";
					break;
				case OutputImpedance.HiZ:
					MaxCh3 = 6.0;
					chCH3StartStop.Text = "CH3 (HiZ)";
					break;
				case OutputImpedance.Ohm50:
					MaxCh3 = 6.0;
					chCH3StartStop.Text = "CH3 (50Ohm)";
					break;
			}
			tmpOutputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh4);
			switch (tmpOutputImpedance)
			{
				case OutputImpedance.LowZ:
					MaxCh4 = 12.0;
					chCH4StartStop.Text = "CH4 (LowZ)";
					break;
				case OutputImpedance.HiZ:
					MaxCh4 = 6.0;
					chCH4StartStop.Text = "CH4 (HiZ)";
					break;
				case OutputImpedance.Ohm50:
					MaxCh4 = 6.0;
					chCH4StartStop.Text = "CH4 (50Ohm)";
					break;
			}
			// The range checks run only after all four limits are set, so each channel is clamped
			// against its current impedance.
			CheckPulseRange(1, MaxCh1);
			CheckPulseRange(2, MaxCh2);
			CheckPulseRange(3, MaxCh3);
			CheckPulseRange(4, MaxCh4);
		}
 
		#region Events Raised
		private void btnSettings_Click(object sender, System.EventArgs e)
		{
			// With no device connected, the dialog is shown for a four-channel model.
			Settings fr = new Settings();
			if (device == null)
				fr.ModelType = InstrumentType.FourChannels;
			else
				fr.ModelType = device.AWGModelType;
			// Impedances are read before the dialog opens, so after OK they can be compared with
			// whatever the dialog saved.
			OutputImpedance fromImp1 = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh1);
			OutputImpedance fromImp2 = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh2);
			OutputImpedance fromImp3 = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh3);
			OutputImpedance fromImp4 = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh4);

			// Nothing is refreshed when the dialog is cancelled.
			if (fr.ShowDialog()==DialogResult.OK)
			{
				// Upon active close, send info to device as settings were modified

				// update colors
				UpdateChannelsColors();

				// Only channels whose impedance actually changed are pushed again; for example, if
				// only CH3 moved from HiZ to LowZ, only UpdateValueChange(3, true) runs.
				if (fromImp1 != (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh1))
					UpdateValueChange(1, true); // update also amp range                
				if (fromImp2 != (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh2))
					UpdateValueChange(2, true);
				if (fromImp3 != (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh3))
					UpdateValueChange(3, true);
				if (fromImp4 != (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh4))
					UpdateValueChange(4, true);

				// Runs after the per-channel updates, so labels and limits match the newly saved
				// impedances.
				CheckImpedance();
			}
		}

 		/// <summary>
 		/// Unlike the numeric handlers, this one does not check noDraw, so a shape change always
 		/// updates the range and redraws.
 		/// </summary>
 		private void ModShape_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Update the modulation range according to the DSB/SSB modulation selection

			byte ChannelId;

			// Get ChannelId number
			ComboBox tmpComboBox = (ComboBox)sender;
			// Each channel's controls carry their channel number (1 to 4) in Tag; a control with
			// no Tag is ignored, and a Tag that is not a number makes byte.Parse throw.
			if (tmpComboBox.Tag != null)
				ChannelId = byte.Parse(tmpComboBox.Tag.ToString());
			else
				return;

            
			// update modulation amp range
			UpdateModRange(ChannelId);

			// redraw channel
			RedrawChart(ChannelId);
		}   

		private void CH_ModFreqNumericAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Update the mod frequency of the selected channel

			byte ChannelId;

			// Get ChannelId number
			NumericEdit tmpNumericEdit = (NumericEdit)sender;
			if (tmpNumericEdit.Tag != null)
				ChannelId = byte.Parse(tmpNumericEdit.Tag.ToString());
			else
				return;

			// While a knob is held down the redraw is deferred to the knob's mouse-up handler.
			if (noDraw == true) return;

			// redraw channel
			RedrawChart(ChannelId);
		}   

		/// <summary>
		/// Handles modulation amplitude and frequency edits: the modulation range is recomputed
		/// before the redraw, so the chart uses clamped values.
		/// </summary>
		private void CH_ModNumericEditAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Update the modulation range when the freq or amp change

			byte ChannelId;

			// Get ChannelId number
			NumericEdit tmpNumericEdit = (NumericEdit)sender;
			if (tmpNumericEdit.Tag != null)
				ChannelId = byte.Parse(tmpNumericEdit.Tag.ToString());
			else
				return;

			if (noDraw == true) return;

			// update modulation amp range
			UpdateModRange(ChannelId);

			// redraw channel
			RedrawChart(ChannelId);
		}   

		
		/// <summary>
		/// Handles carrier pulse edits: clamps the channel against its impedance limit, pushes the
		/// new values with their amplitude range, then redraws.
		/// </summary>
		private void CH_NumericEditAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Event triggered after the value of the amplitude carrier changes

			byte ChannelId;

			// Get ChannelId number
			NumericEdit tmpNumericEdit = (NumericEdit)sender;
			if (tmpNumericEdit.Tag != null)
				ChannelId = byte.Parse(tmpNumericEdit.Tag.ToString());
			else
				return;

			if (noDraw == true) return;

			switch (ChannelId)
			{
				case 1:
					CheckPulseRange(ChannelId, MaxCh1);
					break;
				case 2:
					CheckPulseRange(ChannelId, MaxCh2);
					break;
				case 3:
					CheckPulseRange(ChannelId, MaxCh3);
					break;
				case 4:
					CheckPulseRange(ChannelId, MaxCh4);
					break;
				// Tags outside 1 to 4 skip the range check but still go through the update and
				// redraw below.
				default:
					break;
			}

			UpdateValueChange(ChannelId, true); // update also amp range

			// redraw channel
			RedrawChart(ChannelId);
		}

		/// <summary>
		/// Redraws first, then, only on real hardware whose channel is currently generating, swaps
		/// the playing waveform to match the new duty cycle without stopping output.
		/// </summary>
		private void CH_DutyCycleManualAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Duty Cycle manual changed, this function change the custom waveform inside
			// the instrument according to the new manual duty cycle.

			byte ChannelId;

			// Get ChannelId number
			NumericEdit tmpNumericEdit = (NumericEdit)sender;
			if (tmpNumericEdit.Tag != null)
				ChannelId = byte.Parse(tmpNumericEdit.Tag.ToString());
			else
				return;

			RedrawChart(ChannelId);

			if (demoMode == false && device != null)
			{
				ATError oATError;
				ARBChannel TempOutput = new ARBChannel();
				// The instrument's channels are zero-based, so Tag 1 maps to channel index 0.
				TempOutput = (ARBChannel)device.GetChannel(ChannelId - 1);
				ChannelStatus iStatus = ChannelStatus.Ready;
				// The status is read so a new sequence is loaded only while the channel is Busy;
				// an idle channel just gets the redraw.
				TempOutput.ReadStatus(out iStatus);

				// Is this channel outputing?
				if (iStatus == ChannelStatus.Busy)
				{
					// yeah, load new generation sequence

					double dutyStep = 0.19607843;

					// Load segment
					GenerationSequenceStruct[] GenSeq = new GenerationSequenceStruct[1];
					// The duty cycle selects a stored waveform by index: the value divided by
					// dutyStep, cut down to a whole number by the cast; a value of 1.0 gives 1 /
					// 0.19607843 ≈ 5.1, so index 5.
					int waveformIndex = 0;

					waveformIndex = (int)(tmpNumericEdit.Value / dutyStep);
					GenSeq[0].WaveformIndex = (uint)waveformIndex;
					// A single-entry sequence played once, sent by hardware download.
					GenSeq[0].Repetitions = 1;
					oATError = TempOutput.LoadGenerationSequence(GenSeq, TransferMode.HardwareDownload, false);
					if (oATError.ErrorSource != (int)ErrorSource.ErrorSourceNone)
					{
						// Error loading
					}
				}
			}
		}

		/// <summary>
		/// noDraw is tested before the Tag is read, so a frequency change during a knob drag does
		/// nothing until mouse-up.
		/// </summary>
		private void CH_FrequencyAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{

			if (noDraw == true) return;


			// Get ChannelId number
			byte ChannelId;
			NumericEdit tmpNumericEdit = (NumericEdit)sender;
			if (tmpNumericEdit.Tag != null)
				ChannelId = byte.Parse(tmpNumericEdit.Tag.ToString());
			else
				return;

			// Frequency changes are handled in pairs: editing CH1 or CH2 updates both CH1 and CH2,
			// and CH3 or CH4 updates both CH3 and CH4, followed by the modulation-frequency update
			// for the edited channel.
			switch (ChannelId)
			{
				case 1:
					UpdateValueChange(1, true);
					UpdateValueChange(2, true);
					UpdateModFrequencyCh1();
					break;
				case 2:
					UpdateValueChange(1, true);
					UpdateValueChange(2, true);
					UpdateModFrequencyCh2();
					break;
				case 3:
					UpdateValueChange(3, true);
					UpdateValueChange(4, true);
					UpdateModFrequencyCh3();
					break;
				case 4:
					UpdateValueChange(3, true);
					UpdateValueChange(4, true);
					UpdateModFrequencyCh4();
					break;
				default:
					break;
			}
			// redraw channel
			RedrawChart(ChannelId);
		}

		/// <summary>
		/// Ends a knob drag: clears noDraw first so later value changes are handled normally, then
		/// does the redraw that was skipped during the drag.
		/// </summary>
		private void CH_Knob_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			noDraw = false;
			// Get ChannelId number
			byte ChannelId;
			NationalInstruments.UI.WindowsForms.Knob tmpKnob = (NationalInstruments.UI.WindowsForms.Knob)sender;
			if (tmpKnob.Tag != null)
				ChannelId = byte.Parse(tmpKnob.Tag.ToString());
			else
				return;

			// redraw channel
			RedrawChart(ChannelId);
		}

		private void CH_Knob_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Pauses updates and redraws in the value-change handlers until the matching mouse-up
			// handler clears the flag.
			noDraw = true;
		}

		/// <summary>
		/// Ends a frequency-knob drag by doing the paired value and modulation-frequency updates
		/// that CH_FrequencyAfterChangeValue skipped while noDraw was set.
		/// </summary>
		private void CH_KnobFrequency_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			noDraw = false;
			// Get ChannelId number
			byte ChannelId;
			NationalInstruments.UI.WindowsForms.Knob tmpKnob = (NationalInstruments.UI.WindowsForms.Knob)sender;
			if (tmpKnob.Tag != null)
				ChannelId = byte.Parse(tmpKnob.Tag.ToString());
			else
				return;

			switch (ChannelId)
			{
				case 1:
					UpdateValueChange(1, true);
					UpdateValueChange(2, true);
					UpdateModFrequencyCh1();
					break;
				case 2:
					UpdateValueChange(1, true);
					UpdateValueChange(2, true);
					UpdateModFrequencyCh2();
					break;
				case 3:
					UpdateValueChange(3, true);
					UpdateValueChange(4, true);
					UpdateModFrequencyCh3();
					break;
				case 4:
					UpdateValueChange(3, true);
					UpdateValueChange(4, true);
					UpdateModFrequencyCh4();
					break;
				default:
					break;
			}

			// redraw channel
			RedrawChart(ChannelId);
		}

		/// <summary>
		/// Ends a modulation-frequency knob drag with only a redraw; the modulation range is not
		/// recomputed here.
		/// </summary>
		private void CHMod_KnobFrequency_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			noDraw = false;
			// Get ChannelId number
			byte ChannelId;
			NationalInstruments.UI.WindowsForms.Knob tmpKnob = (NationalInstruments.UI.WindowsForms.Knob)sender;
			if (tmpKnob.Tag != null)
				ChannelId = byte.Parse(tmpKnob.Tag.ToString());
			else
				return;

			// redraw channel
			RedrawChart(ChannelId);
		}

		#endregion

		#region Generation Functions

		/// <summary>
		/// Locks or unlocks one set of channel controls. Each listed channel's cover panels are
		/// shown when disabling and hidden when enabling. Ids outside 1 to 4 are skipped, and an
		/// empty array changes only the Exit button.
		/// </summary>
		private void EnableDisableControls(bool Enable, byte[] channelId) 
		{
			// Enable - 0-> Disable controls, 1-> Enable Controls
			// channelId - The channel ids that should be enable/disabled
			Exit.Enabled = Enable;
			for (int i = 0; i < channelId.Length; i++)
			{
				switch (channelId[i])
				{
					case 1:
						PulseCoverCh1.Visible               = !Enable;
						PulseFreqDesCh1.Enabled            = Enable;
						btn_FreqPer_Ch1.Enabled				= Enable;
						PulseAmplitudeCh1.Enabled          = Enable;
						PulseRiseTimeCh1.Enabled           = Enable;
						PulseFallTimeCh1.Enabled           = Enable;
						PulseOffsetCh1.Enabled             = Enable;
						PulsePhaseCh1.Enabled              = Enable;
						ModCoverCh1.Visible = !Enable;
						ModFreqDesCh1.Enabled              = Enable;
						ModShapeCh1.Enabled				   = Enable;
						ModAmplitudeCh1.Enabled            = Enable;
						ModPhaseCh1.Enabled                = Enable;
						ModOffsetCh1.Enabled               = Enable;
						btn_FreqPerModCh1.Enabled          = Enable;
						// When re-enabling, the pulse and modulation ranges are reapplied so the
						// unlocked controls start within their limits.
						if (Enable == true)
						{
							CheckPulseRange(1, MaxCh1);
							UpdateModRange(1);
						}
						break;
					case 2:
						PulseCoverCh2.Visible               = !Enable;
						PulseFreqDesCh2.Enabled            = Enable;
						btn_FreqPer_Ch2.Enabled				= Enable;
						PulseAmplitudeCh2.Enabled          = Enable;
						PulseRiseTimeCh2.Enabled           = Enable;
						PulseFallTimeCh2.Enabled           = Enable;
						PulseOffsetCh2.Enabled             = Enable;
						PulsePhaseCh2.Enabled              = Enable;
						ModCoverCh2.Visible = !Enable;
						ModFreqDesCh2.Enabled              = Enable;
						ModShapeCh2.Enabled				   = Enable;
						ModAmplitudeCh2.Enabled            = Enable;
						ModPhaseCh2.Enabled                = Enable;
						ModOffsetCh2.Enabled               = Enable;
						btn_FreqPerModCh2.Enabled          = Enable;
						if (Enable == true)
						{
							CheckPulseRange(2, MaxCh2);
							UpdateModRange(2);
						}
						break;
					case 3:
						PulseCoverCh3.Visible               = !Enable;
						PulseFreqDesCh3.Enabled            = Enable;
						btn_FreqPer_Ch3.Enabled				= Enable;
						PulseAmplitudeCh3.Enabled          = Enable;
						PulseRiseTimeCh3.Enabled           = Enable;
						PulseFallTimeCh3.Enabled           = Enable;
						PulseOffsetCh3.Enabled             = Enable;
						PulsePhaseCh3.Enabled              = Enable;
						ModCoverCh3.Visible = !Enable;
						ModFreqDesCh3.Enabled              = Enable;
						ModShapeCh3.Enabled				   = Enable;
						ModAmplitudeCh3.Enabled            = Enable;
						ModPhaseCh3.Enabled                = Enable;
						ModOffsetCh3.Enabled               = Enable;
						btn_FreqPerModCh3.Enabled          = Enable;
						if (Enable == true)
						{
							CheckPulseRange(3, MaxCh3);
							UpdateModRange(3);
						}
						break;
					case 4:
						PulseCoverCh4.Visible               = !Enable;
						PulseFreqDesCh4.Enabled            = Enable;
						btn_FreqPer_Ch4.Enabled				= Enable;
						PulseAmplitudeCh4.Enabled          = Enable;
						PulseRiseTimeCh4.Enabled           = Enable;
						PulseFallTimeCh4.Enabled           = Enable;
						PulseOffsetCh4.Enabled             = Enable;
						PulsePhaseCh4.Enabled              = Enable;
						ModFreqDesCh4.Enabled              = Enable;
						ModCoverCh4.Visible = !Enable;
						ModShapeCh4.Enabled				   = Enable;
						ModAmplitudeCh4.Enabled            = Enable;
						ModPhaseCh4.Enabled                = Enable;
						ModOffsetCh4.Enabled               = Enable;
						btn_FreqPerModCh4.Enabled          = Enable;
						if (Enable == true)
						{
							CheckPulseRange(4, MaxCh4);
							UpdateModRange(4);
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Returns true only when the start or stop command reported no error; every failure is
		/// also shown to the user in a warning box.
		/// </summary>
		private bool StartStopChannel(byte[] channelId, bool start)
		{
			// Start or Stop the instrument output

			if (channelId.Length == 0)
			{
				MessageBox.Show("No channels selected", System.Windows.Forms.Application.ProductName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Start runs only the listed channels and does not change any controls here.
			if (start == true)
			{
				ATError oATError =device.RUN(channelId); ;
				if (oATError.ErrorSource != (int)ErrorSource.ErrorSourceNone)
				{
					MessageBox.Show("Error starting generation: " + oATError.ErrorDescription, System.Windows.Forms.Application.ProductName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			else
			{
				// STOP takes no channel list; the controls of the given channels are re-enabled
				// before its result is checked, so they are unlocked even when stopping reports an
				// error.
				ATError oATError = device.STOP();
				EnableDisableControls(true, channelId);
				if (oATError.ErrorSource != (int)ErrorSource.ErrorSourceNone)
				{
					MessageBox.Show("Error stopping generation: " + oATError.ErrorDescription, System.Windows.Forms.Application.ProductName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			return true;
		}

		#endregion        
	}
}
