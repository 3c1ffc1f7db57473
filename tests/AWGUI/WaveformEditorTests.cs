/*
 * Drives the advanced waveform editor through its private controls and event handlers, then checks
 * the Waveform it builds. Editor() opens a form for a new arbitrary waveform at 1 MS/s with 21
 * bits of point resolution and an empty WaveformCollection. The tests select tree nodes, change
 * combos and fields, and call handlers through the Forms helpers. Samples regenerates the
 * waveform's points after each change, so assertions see the data the current settings produce.
 * Tests that collect message boxes require that none appeared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.Utilities;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The advanced waveform editor as the sequencer opens it for a new waveform: its tree of
    /// segments and components, formulas, markers, filter, noise and graph menus.
    /// </summary>
    [Collection("gen")]
    public class WaveformEditorTests
    {
        /// <summary>
        /// Given to the editor and also used by Samples to regenerate points; at this rate a new
        /// segment yields 250 samples in these tests.
        /// </summary>
        private const double SampleRate = 1e6;

        private static WaveformEditor Editor()
        {
            // Properties are set before Show so they are in place when the form first appears: a
            // new waveform named Waveform1 at index 1 with no existing names. DoEvents lets
            // pending window messages run before the test goes on.
            WaveformEditor ed = new WaveformEditor();
            ed.SampleRate = SampleRate;
            ed.PointsResolutionBits = 21;
            ed.ChannelId = 0;
            ed.ProjectType = Functionality.Arbitrary;
            ed.IsShowDialog = true;
            ed.NewAdvancedWaveIndex = 1;
            ed.NewAdvancedWaveName = "Waveform1";
            ed.WaveformList = new WaveformCollection();
            ed.ExistingWaveformNames = new string[0];
            ed.Show();
            Application.DoEvents();
            // the user works in the tree: the empty name fields are not left with the focus
            Tree(ed).Focus();
            Application.DoEvents();
            return ed;
        }

        private static AdvTree Tree(WaveformEditor ed)
        {
            return Forms.Field<AdvTree>(ed, "treeListViewWaveManager");
        }

        private static Waveform Wave(WaveformEditor ed)
        {
            // The waveform under test is the first entry of the collection handed to the editor.
            return ed.WaveformList[0];
        }

        // Selects the waveform node, or one of its segments, or a component of a segment.
        private static void Select(WaveformEditor ed, int segment = -1, int component = -1)
        {
            // The tree root is the waveform, its children are segments and theirs are components,
            // so -1 stops at the level above. DoEvents lets the selection handlers refresh the
            // fields.
            Node node = Tree(ed).Nodes[0];
            if (segment >= 0)
                node = node.Nodes[segment];
            if (component >= 0)
                node = node.Nodes[component];
            Tree(ed).SelectedNode = node;
            Application.DoEvents();
        }

        private static NumericEdit Parameter(WaveformEditor ed, ParameterType type)
        {
            // Scans numericEdit0 to numericEdit4 for a visible field tagged with the wanted
            // ParameterType, since which field shows which parameter varies with the signal type.
            // Throwing names the missing parameter instead of failing later on a null.
            for (int i = 0; i <= 4; i++)
            {
                NumericEdit field = Forms.Field<NumericEdit>(ed, "numericEdit" + i);
                if (field.Visible && field.Tag is ParameterType && (ParameterType)field.Tag == type)
                    return field;
            }
            throw new InvalidOperationException("no field for " + type);
        }

        private static void SetType(WaveformEditor ed, SignalType type)
        {
            // The combo is driven by its display text, converted from the enum with Utils so the
            // string matches what the combo lists.
            Forms.Field<ComboBox>(ed, "cbComponentSignalType").Text = Utils.SegmentTypeValue2String(type);
            Application.DoEvents();
        }

        private static void ClickItem(WaveformEditor ed, string handler, ToolStripItem item)
        {
            // Calls the named handler as the toolstrip would, with the item's owner as sender and
            // the item in the event args.
            Forms.Call(ed, handler, item.Owner, new ToolStripItemClickedEventArgs(item));
        }

        private static double[] Samples(WaveformEditor ed)
        {
            // Points are regenerated at the test's sample rate first; a nonzero ErrorSource fails
            // the test here instead of returning stale values.
            Assert.Equal(0, Wave(ed).GeneratePointsData(SampleRate).ErrorSource);
            return Wave(ed).WaveformValues;
        }

        [Fact]
        public void SegmentsAndComponentsOfEachSignalTypeMakeTheWaveform()
        {
            List<string> messages = new List<string>();
            // Every message box shown inside the block is answered and its text recorded; the test
            // ends by requiring that none appeared.
            using (Forms.AnswerAllMessageBoxes(messages))
            {
            WaveformEditor ed = Editor();
            Select(ed, 0, 0);
            // Each signal type is set in turn on the single component; each must leave the segment
            // at 250 samples.
            foreach (SignalType type in new[] { SignalType.DCLevel, SignalType.Sine, SignalType.Cosine, SignalType.Triangle, SignalType.Rectangle,
                                                SignalType.Sawtooth, SignalType.IncreaseRamp, SignalType.DecreaseRamp, SignalType.Pulse, SignalType.Sinc,
                                                SignalType.Exponential, SignalType.Sweep })
            {
                SetType(ed, type);
                Assert.Equal(type, Wave(ed).SegmentList[0].ComponentList[0].ComponentSignal);
                Assert.Equal(250, Samples(ed).Length);
            }

            // With the waveform node selected, the add button adds a second segment, doubling the
            // length to 500 samples.
            Select(ed);
            Forms.Click(ed, "toolStripAddComponent_Click");
            Assert.Equal(2, Wave(ed).SegmentList.Count);
            Assert.Equal(500, Samples(ed).Length);
            ed.Dispose();
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void ComponentsOfASegmentAreCombinedByTheirOperation()
        {
            WaveformEditor ed = Editor();
            Select(ed, 0, 0);
            // First component: DC at 2. The second, added under segment 0, is DC at 1.5.
            // Multiplying gives 2 × 1.5 = 3 at every sample; subtracting gives 2 − 1.5 = 0.5.
            SetType(ed, SignalType.DCLevel);
            Parameter(ed, ParameterType.Offset).Value = 2;
            Select(ed, 0);
            Forms.Click(ed, "toolStripAddComponent_Click");
            Select(ed, 0, 1);
            SetType(ed, SignalType.DCLevel);
            Parameter(ed, ParameterType.Offset).Value = 1.5;
            Forms.Field<ComboBox>(ed, "cbComponentOperation").Text = Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationMultiply);
            Application.DoEvents();

            Assert.Equal(ComponentOperationType.OperationMultiply, Wave(ed).SegmentList[0].ComponentList[1].Operation);
            Assert.All(Samples(ed), v => Assert.Equal(3.0, v, 9));

            Forms.Field<ComboBox>(ed, "cbComponentOperation").Text = Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationSub);
            Application.DoEvents();
            Assert.All(Samples(ed), v => Assert.Equal(0.5, v, 9));
            ed.Dispose();
        }

        [Fact]
        public void SegmentDroppedOnTheTopOfALaterSegmentGoesJustBeforeIt()
        {
            WaveformEditor ed = Editor();
            // Two adds on the waveform node give three segments; their names are recorded so the
            // new order can be checked.
            for (int i = 0; i < 2; i++)
            {
                Select(ed);
                Forms.Click(ed, "toolStripAddComponent_Click");
            }
            string[] names = Wave(ed).SegmentList.Select(s => s.Name).ToArray();
            Node first = Tree(ed).Nodes[0].Nodes[0];
            // The drop target and the top-edge flag are set directly, as drag-over tracking would
            // leave them: the first segment is dropped on the upper edge of the third.
            Forms.SetField(ed, "nodeOver", Tree(ed).Nodes[0].Nodes[2]);
            Forms.SetField(ed, "drawLeafTop", true);
            Forms.Call(ed, "treeListViewWaveManager_DragDrop", Tree(ed), new DragEventArgs(new DataObject(typeof(Node).FullName, first), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

            // Moving segment 0 to just before segment 2 gives the order 1, 0, 2.
            Assert.Equal(new[] { names[1], names[0], names[2] }, Wave(ed).SegmentList.Select(s => s.Name).ToArray());
            ed.Dispose();
        }

        [Fact]
        public void SegmentDurationBeyondTheMemoryIsRefused()
        {
            // 2^21 samples of memory: 3 x 2^19 samples repeated twice do not fit
            WaveformEditor ed = Editor();
            Wave(ed).SegmentList[0].Repetitions = 2;
            Select(ed, 0, 0);
            string message = null;
            // The text of the answered box is captured so the refusal can be checked by its
            // wording.
            Forms.AnswerMessageBox(DialogResult.OK, m => message = m);
            // 3 << 19 is 1,572,864 samples; with two repetitions that makes 3,145,728, above the
            // 2,097,152 of 2^21.
            Forms.Field<NumericEdit>(ed, "tbsegmentDuration").Value = 3 << 19;

            Assert.StartsWith("Not enough memory", message);
            ed.Dispose();
        }

        [Fact]
        public void RepetitionsTypedOnTheOnScreenKeypadRepeatTheSegment()
        {
            WaveformEditor ed = Editor();
            Select(ed, 0);
            MyNumericControl repetitions = Forms.Field<MyNumericControl>(ed, "tb_Repetitions");
            // When the on-screen keyboard opens, the handler presses 3 and then OK, finding the
            // buttons anywhere among its nested controls.
            Forms.When<OnScreenKeyboard>(k =>
            {
                foreach (string key in new[] { "3", "OK" })
                    Descendants(k).OfType<Button>().First(b => b.Text == key).PerformClick();
            });
            // OnMouseClick is non-public, so it is reached through reflection with a left click at
            // (5, 5), invoked twice.
            MethodInfo click = typeof(MyNumericControl).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            click.Invoke(repetitions, new object[] { mouse });
            click.Invoke(repetitions, new object[] { mouse });

            // The typed 3 must reach the control, the first segment's Repetitions and the length:
            // 3 × 250 = 750 samples.
            Assert.Equal(3, repetitions.Value);
            Assert.Equal((uint)3, Wave(ed).SegmentList[0].Repetitions);
            Assert.Equal(750, Samples(ed).Length);
            ed.Dispose();
        }

        private static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control parent)
        {
            // Depth-first, each control before its own children, so buttons inside panels are
            // found too.
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                yield return c;
                foreach (System.Windows.Forms.Control d in Descendants(c))
                    yield return d;
            }
        }

        [Fact]
        public void FormulaWrittenOnItsKeyPadIsPreviewedAndConfirmed()
        {
            List<string> messages = new List<string>();
            using (Forms.AnswerAllMessageBoxes(messages))
            {
            WaveformEditor ed = Editor();
            Select(ed, 0, 0);
            SetType(ed, SignalType.Formula);
            Forms.Click(ed, "btnEditFormula_Click");
            // Keypad buttons are named btnFormula plus the key and are clicked in the order Sin (
            // x / 1 0 ).
            foreach (string key in new[] { "Sin", "LPar", "X", "Div", "1", "0", "RPar" })
                Forms.Field<Button>(ed, "btnFormula" + key).PerformClick();
            Assert.Equal("Sin(x/10)", Forms.Field<TextBox>(ed, "tbFormulaExpression").Text);

            // Preview fills the component's values: index 25 gives x = 25, so Sin(25/10) =
            // Sin(2.5).
            Forms.Click(ed, "btnFormulaPreview_Click");
            WaveformComponent component = Wave(ed).SegmentList[0].ComponentList[0];
            Assert.Equal(Math.Sin(2.5), component.WaveComponentValues[25], 6);

            Forms.Click(ed, "btnFormulaConfirm_Click");
            Assert.Equal(SignalType.Formula, component.ComponentSignal);
            // The stored formula holds # where the view shows x, and every regenerated sample must
            // match Sin(i/10) to six places.
            Assert.Equal("Sin(#/10)", component.ListParameter[0].ParameterString);
            Assert.Equal("Sin(x/10)", Forms.Field<TextBox>(ed, "tbFormulaView").Text);
            double[] samples = Samples(ed);
            for (int i = 0; i < samples.Length; i++)
                Assert.Equal(Math.Sin(i / 10.0), samples[i], 6);
            ed.Dispose();
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void MarkersAreAddedMadeMasterAndCleared()
        {
            WaveformEditor ed = Editor();
            Select(ed);
            // Two adds: the first marker becomes master and the second is expected at 125, half of
            // the 250 samples.
            ToolStripItem add = Forms.Field<ToolStripItem>(ed, "btn_AddMarker");
            ClickItem(ed, "toolStrip_Marker_ItemClicked", add);
            ClickItem(ed, "toolStrip_Marker_ItemClicked", add);
            Assert.Equal(2, Wave(ed).MarkerList.Count);
            Assert.True(Wave(ed).MarkerList[0].Master);
            Assert.Equal(125, Wave(ed).MarkerList[1].XPosition);

            DataGridView grid = Forms.Field<DataGridView>(ed, "gridMarkers");
            // Only the second row is selected, so the master button acts on that marker and master
            // moves to it from the first.
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            ClickItem(ed, "toolStrip_Marker_ItemClicked", Forms.Field<ToolStripItem>(ed, "btn_SetMarkerMaster"));
            Assert.False(Wave(ed).MarkerList[0].Master);
            Assert.True(Wave(ed).MarkerList[1].Master);

            // Clearing asks for confirmation, answered OK in advance; both the marker list and the
            // grid must end empty.
            Forms.AnswerMessageBox(DialogResult.OK);
            ClickItem(ed, "toolStrip_Marker_ItemClicked", Forms.Field<ToolStripItem>(ed, "btn_ClearAllMarkers"));
            Assert.Empty(Wave(ed).MarkerList);
            Assert.Equal(0, grid.Rows.Count);
            ed.Dispose();
        }

        // Chooses filter, noise or both for the selected waveform, as the effects combo does.
        private static void Effects(WaveformEditor ed, FilterAndNoiseApplication effects, int tab)
        {
            // The tab goes back to the first page before the combo changes. The committed handler
            // is called directly because setting Text does not raise SelectionChangeCommitted.
            // Then the requested page (1 filter, 2 noise) is shown.
            Forms.Field<TabControl>(ed, "tabFilterNoise").SelectedIndex = 0;
            Forms.Field<ComboBox>(ed, "cbWaveFilterAndNoise").Text = Utils.FilterAndNoiseApplicationValue2String(effects);
            Forms.Click(ed, "cbWaveFilterAndNoise_SelectionChangeCommitted");
            Forms.Field<TabControl>(ed, "tabFilterNoise").SelectedIndex = tab;
            Application.DoEvents();
        }

        // Values a user gives the filter parameters shown for the chosen kind (sample rate 1 MS/s,
        // a 4 kHz sine).
        private static void FillFilterParameters(WaveformEditor ed)
        {
            // Only visible fields with a FilterParameterType tag are filled. The cutoffs sit
            // around the 4 kHz sine, with 2 kHz and 8 kHz as the passband pair and 1 kHz and 16
            // kHz as stopband edges; any other parameter gets 1.
            for (int i = 0; i <= 4; i++)
            {
                NumericEdit field = Forms.Field<NumericEdit>(ed, "numericEditF" + i);
                if (!field.Visible || field.Tag == null)
                    continue;
                switch ((FilterParameterType)field.Tag)
                {
                    case FilterParameterType.FilterOrder: field.Value = 4; break;
                    case FilterParameterType.NumberOfCoefficients: field.Value = 31; break;
                    case FilterParameterType.LowerCutoffFrequency: field.Value = 2000; break;
                    case FilterParameterType.UpperCutoffFrequency: field.Value = 8000; break;
                    case FilterParameterType.CutoffFrequency: field.Value = 3000; break;
                    case FilterParameterType.StopbandRipple: field.Value = 1; break;
                    case FilterParameterType.StopbandAttenuation: field.Value = 40; break;
                    case FilterParameterType.LowerStopbandFrequency: field.Value = 1000; break;
                    case FilterParameterType.LowerPassbandFrequency: field.Value = 2000; break;
                    case FilterParameterType.UpperPassbandFrequency: field.Value = 8000; break;
                    case FilterParameterType.UpperStopbandFrequency: field.Value = 16000; break;
                    case FilterParameterType.LowestPassbandFrequency: field.Value = 2000; break;
                    case FilterParameterType.HighestStopbandFrequency: field.Value = 8000; break;
                    default: field.Value = 1; break;
                }
            }
        }

        [Fact]
        public void DigitalFilterOfEachKindIsAppliedToTheWaveform()
        {
            List<string> messages = new List<string>();
            using (Forms.AnswerAllMessageBoxes(messages))
            {
                WaveformEditor ed = Editor();
                Select(ed);
                // The unfiltered samples are kept to show that each filter changes the output.
                double[] plain = Samples(ed);
                Effects(ed, FilterAndNoiseApplication.Filter, 1);
                ComboBox mode = Forms.Field<ComboBox>(ed, "cbDigitalMode");
                ComboBox topology = Forms.Field<ComboBox>(ed, "cbTopology");
                ComboBox type = Forms.Field<ComboBox>(ed, "cbType");
                foreach (FilterMode m in new[] { FilterMode.IIR, FilterMode.FIR })
                {
                    mode.Text = Utils.FilterModeValue2String(m);
                    Application.DoEvents();
                    // Takes a snapshot of the topologies the combo offers for this mode;
                    // parameters are refilled after each choice because the visible fields may
                    // change.
                    foreach (string t in topology.Items.Cast<string>().ToArray())
                    {
                        topology.Text = t;
                        Application.DoEvents();
                        FillFilterParameters(ed);
                        Forms.Click(ed, "btnApplyFilter_Click");
                        Assert.Equal(Utils.FilterTopologyString2Value(t), Wave(ed).WaveformDigitalFilter.WaveformFilterTopology);
                        Assert.False(plain.SequenceEqual(Samples(ed)), t);
                    }
                }
                Assert.Empty(messages);

                mode.Text = Utils.FilterModeValue2String(FilterMode.IIR);
                Application.DoEvents();
                // Back in IIR mode, highpass, bandpass and bandstop are each applied and checked
                // by their stored type and a changed output.
                foreach (FilterType f in new[] { FilterType.FilterHighpass, FilterType.FilterBandpass, FilterType.FilterBandstop })
                {
                    type.Text = Utils.FilterTypeValue2String(f);
                    Application.DoEvents();
                    FillFilterParameters(ed);
                    Forms.Click(ed, "btnApplyFilter_Click");
                    Assert.Equal(f, Wave(ed).WaveformDigitalFilter.WaveformFilterType);
                    Assert.False(plain.SequenceEqual(Samples(ed)), f.ToString());
                }
                Assert.Empty(messages);
                Assert.Equal(FilterAndNoiseApplication.Filter, Wave(ed).FilterAndNoise);
                ed.Dispose();
            }
        }

        [Fact]
        public void NoiseOfEachKindIsAddedToAllTheWaveformOrToARange()
        {
            WaveformEditor ed = Editor();
            Select(ed, 0, 0);
            SetType(ed, SignalType.DCLevel);
            // A constant 1 lets any changed sample show added noise.
            Parameter(ed, ParameterType.Offset).Value = 1;
            Select(ed);
            Effects(ed, FilterAndNoiseApplication.Noise, 2);
            Forms.Field<NumericEdit>(ed, "tbScaleFactor").Value = 1;
            ComboBox noise = Forms.Field<ComboBox>(ed, "cbNoiseType");
            foreach (NoiseType type in new[] { NoiseType.NosieGaussian, NoiseType.NoiseUniform, NoiseType.NoiseWhite })
            {
                noise.Text = Utils.NoiseTypeValue2String(type);
                Application.DoEvents();
                // With scale factor 1 and the first noise field at 0.1, every one of the 250
                // samples must differ from 1.0 after applying.
                Forms.Field<NumericEdit>(ed, "numericEditN0").Value = 0.1;
                Forms.Click(ed, "btnApplyNoise_Click");
                Assert.Equal(type, Wave(ed).WaveformDigitalNoise.WaveformNoiseType);
                Assert.Equal(250, Samples(ed).Count(v => v != 1.0));
            }

            // the range between the two range cursors, at a third and two thirds of the waveform
            RadioButton range = Forms.Field<RadioButton>(ed, "rbNoiseRange");
            // Checking the radio button and calling its click handler mirrors a user click; after
            // applying, the noise must hold two range markers.
            range.Checked = true;
            Forms.Click(ed, "rbNoiseRange_Click");
            Forms.Click(ed, "btnApplyNoise_Click");
            Assert.Equal(2, Wave(ed).WaveformDigitalNoise.RangeMarkers.Count);
            // With cursors at 250/3 ≈ 83.3 and 500/3 ≈ 166.7, samples 0–82 and 167 onward stay at
            // 1.0, and noise appears among samples 83–166.
            double[] samples = Samples(ed);
            Assert.All(samples.Take(83), v => Assert.Equal(1.0, v));
            Assert.All(samples.Skip(167), v => Assert.Equal(1.0, v));
            Assert.Contains(samples.Skip(83).Take(84), v => v != 1.0);
            ed.Dispose();
        }

        [Fact]
        public void GraphMenusChangeTheLookOfThePlot()
        {
            WaveformEditor ed = Editor();
            Select(ed);
            WaveformGraph graph = Forms.Field<WaveformGraph>(ed, "waveformGraph");
            // Each menu handler gets the chosen item as if it had been clicked; zoom comes from
            // the graph toolbar.
            ClickItem(ed, "tsbtnGraphPointStyle_DropDownItemClicked", Forms.Field<ToolStripItem>(ed, "solidCirclePointStyleToolStripMenuItem"));
            ClickItem(ed, "lineStyleToolStripMenuItem_DropDownItemClicked", Forms.Field<ToolStripItem>(ed, "dashLineToolStripMenuItem"));
            ClickItem(ed, "lineWidthToolStripMenuItem_DropDownItemClicked", Forms.Field<ToolStripItem>(ed, "lineWidth3MenuItem"));
            ClickItem(ed, "fillModeToolStripMenuItem_DropDownItemClicked", Forms.Field<ToolStripItem>(ed, "fillModeFillToolStripMenuItem"));
            ClickItem(ed, "toolStripGraphControls_ItemClicked", Forms.Field<ToolStripItem>(ed, "tsbtnGraphZoom"));

            WaveformPlot plot = (WaveformPlot)graph.Plots[0];
            Assert.Equal(PointStyle.SolidCircle, plot.PointStyle);
            Assert.Equal(LineStyle.Dash, plot.LineStyle);
            Assert.Equal(3, plot.LineWidth);
            Assert.Equal(PlotFillMode.Fill, plot.FillMode);
            Assert.Equal(GraphDefaultInteractionMode.ZoomXY, graph.InteractionModeDefault);

            // the look stays with the waveform when it is drawn again
            Select(ed, 0);
            Select(ed);
            Assert.Equal(PointStyle.SolidCircle, ((WaveformPlot)graph.Plots[0]).PointStyle);
            ed.Dispose();
        }
    }
}
