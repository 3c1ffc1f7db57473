/*
 * Handles the pattern-generator buttons of the setup form for two pods, index 0 and index 1. The
 * handlers come in pairs that are identical except for the pod index and the controls they read or
 * write. In demo mode every handler returns at once. Otherwise a handler fetches the pod from
 * deviceSetup.ControlDevice, calls SelStartHiZ first, and then strobes a vector word, reads the
 * pod status as a hex string, or stops there. Device errors come back as ATError values and are
 * shown in warning boxes.
 */
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using MelleVex.Instruments.AWG4000.Classes;
using System.Reflection.Emit;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000
{
	#region ** Setup Device Form **
	public partial class SetupDevice : System.Windows.Forms.Form
	{
		#region Event Handlers

        /// <summary>
        /// Builds a 32-bit strobe word from VectorsTextBox1 and two checkboxes, then sends it to
        /// pod 0 after selecting Requested_Status. A device error ends the handler with a warning.
        /// </summary>
        private void StrobeButton1_Click(object sender, EventArgs e)
        {
            // Demo mode leaves before any device access, so nothing is sent or shown.
            if (demoMode)
                return;

            ATError err;
            // The low bits come from the numeric box. The checkboxes then decide bits 16 and 17,
            // so whatever the box value held in those positions is replaced.
            UInt32 bits = (UInt32)VectorsTextBox1.Value;
            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(0);
            if (Pod != null)
                err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Requested_Status);
            else
                MessageBox.Show("Couldn't set device", Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            UInt32[] codes = new UInt32[1]; byte[] channels = new byte[1];

            // WriteRAMEnable0 chooses between SetHighBit and SetLowBit for position 17, and
            // ExtendedTrigEnable0 does the same for position 16.
            if (WriteRAMEnable0.Checked == true)
                bits = (UInt32)Utils.SetHighBit(bits, 17);
            else bits = (UInt32)Utils.SetLowBit(bits, 17);
            if (ExtendedTrigEnable0.Checked == true)
                bits = (UInt32)Utils.SetHighBit(bits, 16);
            else bits = (UInt32)Utils.SetLowBit(bits, 16);
            // Forces bits 18 to 31 to one, so 0x00021234 becomes 0xFFFE1234.
            bits = bits | 0xFFFC0000;
            codes[0] = bits;
            // The channel argument is a fixed 15 for every strobe.
            channels[0] = 15;
            if (Pod != null)
            {
                err = Pod.StrobeVectors(codes[0], channels[0]);
                // Only ErrorSource is compared here, and ErrorSourceNone counts as success.
                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                MessageBox.Show("Couldn't set device", Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs the same sequence as StrobeButton1_Click, but for pod 1 with VectorsTextBox2,
        /// WriteRAMEnable1 and ExtendedTrigEnable1.
        /// </summary>
        private void StrobeButton2_Click(object sender, EventArgs e)
        {
            if (demoMode)
                return;

            ATError err;
            UInt32 bits = (UInt32)VectorsTextBox2.Value;
            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(1);
            if (Pod != null)
                err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Requested_Status);
            else
                MessageBox.Show("Couldn't set device", Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            UInt32[] codes = new UInt32[1]; byte[] channels = new byte[1];

            if (WriteRAMEnable1.Checked == true)
                bits = (UInt32)Utils.SetHighBit(bits, 17);
            else bits = (UInt32)Utils.SetLowBit(bits, 17);
            if (ExtendedTrigEnable1.Checked == true)
                bits = (UInt32)Utils.SetHighBit(bits, 16);
            else bits = (UInt32)Utils.SetLowBit(bits, 16);
            bits = bits | 0xFFFC0000;
            codes[0] = bits;
            channels[0] = 15;

            if (Pod != null)
            {
                err = Pod.StrobeVectors(codes[0], channels[0]);
                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                MessageBox.Show("Couldn't set device", Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Selects Programmed_Status on pod 0, reads 40 status bytes, and packs them into a bit
        /// mask that is shown in hex in PodStatusRead1.
        /// </summary>
        private void PodstatusButton1_Click(object sender, EventArgs e)
        {
            if (demoMode)
                return;
            
            byte[] values = new byte[40]; ATError err;

            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(0);
            err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            // Here success means an ErrorCode of zero, whereas the strobe handlers test
            // ErrorSource instead.
            if (err.ErrorCode == 0)
                {
                err = Pod.GetPodStatus(values);	
			}
            else
            {
                MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            long bits = 0;
            // Reads only the even indices 0 to 34, which is 18 bytes, and maps index channel/2 to
            // bit positions 0 to 17. A byte equal to 1 goes through SetHighBit and any other value
            // through SetLowBit, so with values[0] and values[4] equal to 1 the mask is 0x5.
            for (int channel = 0; channel < 36; channel += 2)
            {
                if (values[channel] == 1)
                    bits = (long)Utils.SetHighBit((ulong)bits, channel / 2);
                else bits = (long)Utils.SetLowBit((ulong)bits, channel / 2);
            }

            // Formats the mask as hex without leading zeros and in upper case, so 0 shows "0" and
            // 0x2A shows "2A".
            PodStatusRead1.Text = Convert.ToString(bits, 16).ToUpper();
        }

        /// <summary>
        /// Does the same as PodstatusButton1_Click for pod 1, writing into PodStatusRead2.
        /// </summary>
        private void PodstatusButton2_Click(object sender, EventArgs e)
        {
            if (demoMode)
                return;

            byte[] values = new byte[40]; ATError err;

            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(1);
            err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            if (err.ErrorCode == 0)
            {
                err = Pod.GetPodStatus(values);
            }
            else
            {
                MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            long bits = 0;
            for (int channel = 0; channel < 36; channel += 2)
            {
                if (values[channel] == 1)
                    bits = (long)Utils.SetHighBit((ulong)bits, channel / 2);
                else bits = (long)Utils.SetLowBit((ulong)bits, channel / 2);
            }

            PodStatusRead2.Text = Convert.ToString(bits, 16).ToUpper();
        }

        /// <summary>
        /// Only switches pod 0 to Programmed_Status through SelStartHiZ and reports any nonzero
        /// ErrorCode.
        /// </summary>
        private void btnSetHiZ1_Click(object sender, EventArgs e)
        {
            if (demoMode)
                return;

            ATError err; 
            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(0);
            err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            if (err.ErrorCode != 0)
                MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Does the same as btnSetHiZ1_Click for pod 1.
        /// </summary>
        private void btnSetHiZ2_Click(object sender, EventArgs e)
        {
            if (demoMode)
                return;

            ATError err; 
            Control.PatternGenerator Pod = deviceSetup.ControlDevice.GetPatternGenerator(1);
            err = Pod.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            if (err.ErrorCode != 0)
                MessageBox.Show("An error occured setting strobe: " + err.ErrorDescription, Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

		#endregion

        private void knobDigitalPatternVoltage_ValueChanged(object sender, EventArgs e)
        {
            // Knob changes go through the form's common ValueChanged handler with the same sender
            // and arguments.
            ValueChanged(sender, e);
        }

	}
	#endregion
}
