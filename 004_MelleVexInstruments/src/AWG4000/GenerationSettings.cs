using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
	/// <summary>
	/// Waveform tab handling.
	/// </summary>
	public partial class GenerationSettings : DockContent
	{
		/// <summary>
		/// Handle the move up click event.
		/// Moves a waveform in the sequence
		/// up one place.
		/// </summary>
		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			int selectedRow = 0;

			if (this.dgWaveSequence.Rows.Count <= 1)
			{
				return;
			}

			// Only the first selected row is moved, so the grid is expected to use single row
			// selection.
			DataGridViewRow rowCopy = this.dgWaveSequence.SelectedRows[0];
			selectedRow = rowCopy.Index;

			if (selectedRow == 0)
			{
				return;
			}
			else
			{
				DataGridViewRow rowTemp = this.dgWaveSequence.Rows[rowCopy.Index - 1];

				// The argument order is part of the move. Moving up passes the selected row first
				// and the row above second. Moving down passes the row below first and the
				// selected row second, so both buttons do the same swap of adjacent rows.
				if (MoveDataGridViewItem(rowCopy, rowTemp) == false)
				{
					MessageBox.Show("Unable to move item",
											Application.ProductName,
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning,
											MessageBoxDefaultButton.Button1);
				}

				// Reindexing and the sequencer refresh run even when the move fails, so the grid
				// and the row numbers are rebuilt from the current data either way.
				ReindexRow();
				UpdateGridSequencer();
				// The selection follows the moved item to its new position, one row up. The row
				// was at index 0 only if it returned earlier, so selectedRow - 1 is at least 0
				// here.
				dgWaveSequence.CurrentCell = dgWaveSequence.Rows[selectedRow - 1].Cells[0];
				UpdateGraphSeq();
				ValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Handle the move down click event.
		/// Move a waveform in the sequence
		/// down one place.
		/// </summary>
		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			int selectedRow = 0;

			if (this.dgWaveSequence.Rows.Count <= 1)
			{
				return;
			}

			DataGridViewRow rowCopy = this.dgWaveSequence.SelectedRows[0];
			selectedRow = rowCopy.Index;

			// The last row cannot move down. Returning here keeps the Rows[Index + 1] lookup below
			// in range.
			if (selectedRow == dgWaveSequence.Rows.Count - 1)
			{
				return;
			}
			else
			{
				DataGridViewRow rowTemp = this.dgWaveSequence.Rows[rowCopy.Index + 1];

				if (MoveDataGridViewItem(rowTemp, rowCopy) == false)
				{
					MessageBox.Show("Unable to move item",
											Application.ProductName,
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning,
											MessageBoxDefaultButton.Button1);
				}

				ReindexRow();
				UpdateGridSequencer();
				// The selection follows the moved item one row down. The earlier check makes
				// selectedRow + 1 at most Rows.Count - 1.
				dgWaveSequence.CurrentCell = dgWaveSequence.Rows[selectedRow + 1].Cells[0];
				UpdateGraphSeq();
				ValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Set/clear the memory full warning.
		/// </summary>
		private void CheckSeqMemOccupancy()
		{
			ulong memOcc = CalcMemOcc();
			// Past the maximum, the bar is pinned at 100. Otherwise the computed percentage would
			// go above the progress bar's range.
			if (memOcc > this.MaxMemorySize)
			{
				this.memOccProgressBar.Value = 100;
				this.memOccLabel.ForeColor = Color.Red;
				this.memOccLabel.Text = "OVERFLOW - ";
			}
			else
			{
				// The result is a whole-number percentage rounded down. For example, 2500 samples
				// used of 10000 gives (2500 * 100) / 10000 = 25.
				this.memOccProgressBar.Value = (int)((memOcc * 100) / this.MaxMemorySize);
				this.memOccLabel.ForeColor = Color.White;
				this.memOccLabel.Text = "";
			}
			
			// The text is appended after the branch, so an overflow reads "OVERFLOW - Memory
			// Usage: 100%".
			this.memOccLabel.Text += "Memory Usage: " + this.memOccProgressBar.Value.ToString() + "%";
			this.SeqMemStatusBar.Refresh();
		}

		/// <summary>
		/// Calculates the memory occupancy.
		/// </summary>
		private ulong CalcMemOcc()
		{
			// variabili locali
			ulong MemOcc = 0;
			// A waveform that appears several times in the sequence takes memory only once.
			// Entries are therefore first collapsed to distinct (name, type) pairs. For example,
			// the sequence A, B, A with lengths 1000 and 500 gives 1500, not 2500.
			Boolean isPresent = false;
			// memorie temporanee
			List<string> seqWaveformNameList = new List<string>();
			// The name list and the type list are kept in step. The same index in each describes
			// one distinct waveform.
			List<WaveformTypeEnum> seqWaveformTypeList = new List<WaveformTypeEnum>();

			// in questo calcolo va considerata la memoria
			// utilizzata dalle forme d'onda
			// contenute nella sequenza
			for (int i = 0; i < this.waveSequence.Count; i++)
			{
				// Identity is the pair of name and type. A project waveform and a library waveform
				// with the same name are counted separately.
				isPresent = CheckIfWaveIsPresent(seqWaveformNameList, seqWaveformTypeList, this.waveSequence[i].Name, this.waveSequence[i].WaveformType);
				if (isPresent == false)
				{
					seqWaveformNameList.Add(this.waveSequence[i].Name);
					seqWaveformTypeList.Add(this.waveSequence[i].WaveformType);
				}
			}

			for (int i = 0; i < seqWaveformNameList.Count; i++)
			{
				MemOcc = MemOcc + this.GetWaveLength(seqWaveformNameList[i], seqWaveformTypeList[i]);
			}

			return MemOcc;
		}

		/// <summary>
		/// Check if a waveform is already present in the array used for memory occupancy calculation.
		/// </summary>
		/// <param name="seqWaveformNameList"></param>
		/// <param name="seqWaveformTypeList"></param>
		/// <param name="WaveName"></param>
		/// <param name="TypeOfWave"></param>
		private Boolean CheckIfWaveIsPresent(List<string> seqWaveformNameList, List<WaveformTypeEnum> seqWaveformTypeList, string WaveName, WaveformTypeEnum TypeOfWave)
		{
			for (int i = 0; i < seqWaveformNameList.Count; i++)
			{
				// Both lists are read at index i, so they must have equal length. CalcMemOcc only
				// ever adds to them together.
				if (seqWaveformNameList[i] == WaveName && seqWaveformTypeList[i] == TypeOfWave)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Gets the length of the wave.
		/// </summary>
		/// <param name="waveName">Name of the wave.</param>
		/// <param name="TypeWave">The type wave.</param>
		private ulong GetWaveLength(string waveName, WaveformTypeEnum TypeWave)
		{
			ulong WaveOcc = 0;
			// Library (predefined) waveforms are looked up in the library list. Every other type
			// is looked up in the project list.
			if (TypeWave == WaveformTypeEnum.WaveformPredefined)
			{
				for (int i = 0; i <  this.listPredefinedWaveform.Count; i++)
				{
					if (this.listPredefinedWaveform[i].Name == waveName)
					{
						WaveOcc = this.listPredefinedWaveform[i].GetWaveformLength();
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < this.listWaveform.Count; i++)
				{
					if (this.listWaveform[i].Name == waveName)
					{
						WaveOcc = this.listWaveform[i].GetWaveformLength();
						break;
					}
				}
			}
			// A name not found in the chosen list adds 0 to the memory total.
			return WaveOcc;
		}

		/// <summary>
		/// Returns the position of the first waveform with this name in the list for its type. A
		/// name that is not found also returns 0, which is the same value as the first entry.
		/// </summary>
		private int GetWaveIndex(string waveName, WaveformTypeEnum TypeWave)
		{
			int WaveIndex = 0;
			if (TypeWave == WaveformTypeEnum.WaveformPredefined)
			{
				for (int i = 0; i < this.listPredefinedWaveform.Count; i++)
				{
					if (this.listPredefinedWaveform[i].Name == waveName)
					{
						WaveIndex = i;
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < this.listWaveform.Count; i++)
				{
					if (this.listWaveform[i].Name == waveName)
					{
						WaveIndex = i;
						break;
					}
				}
			}
			return WaveIndex;
		}

		private void toolStripButtonAddAdvancedWaveform_Click(object sender, EventArgs e)
		{
			string baseWaveName = "";
			// get existing waveform names so that the new one is unique.
			string[] wavenames = new string[listWaveform.Count];
			for (int i = 0; i < listWaveform.Count; i++)
			{
				wavenames[i] = listWaveform[i].Name;
			}

			// The candidate names are tried as "Waveform1", "Waveform2" and so on. The first free
			// number is taken, so gaps left by deleted waveforms are reused.
			for (int i = 1; i < Int32.MaxValue; i++)
			{
				bool isUnique = true;

				baseWaveName = "Waveform" + i.ToString();
				for (int j = 0; j < listWaveform.Count; j++)
				{
					if (listWaveform[j].Name == baseWaveName)
					{
						isUnique = false;
					}
				}
				// not unique, need to keep going through the count
				if (isUnique == true)
				{
					break;
				}
			}

			// open a new Wave Editor Dialog for the new wave
			WaveformEditor waveeditor;
			waveeditor = PrepareWaveformEditor();
			// Waveform indexes are 1-based, so a new waveform gets Count + 1. The delete handler
			// renumbers the list the same way.
			waveeditor.NewAdvancedWaveIndex = (UInt16)(listWaveform.Count + 1);
			waveeditor.NewAdvancedWaveName = baseWaveName;
			waveeditor.WaveformList = new WaveformCollection();
			waveeditor.ExistingWaveformNames = wavenames;
			DialogResult result;
			result = waveeditor.ShowDialog();

			if (result == DialogResult.OK)
			{
				// The editor can return OK with an empty list. In that case nothing is added, but
				// the buttons are still updated.
				if (waveeditor.WaveformList.Count > 0)
				{
					listWaveform.Add(waveeditor.WaveformList[0]);
					this.tabWaveformsType.SelectedIndex = 0;

					// the grids are suspended - update them to reflect the additions
					UpdateGridWavesSource(true);
					ValueChanged(sender, e);
				}
				UpdateButtonEnabling();
			}
		}

		private void toolStripButtonDuplicate_Click(object sender, EventArgs e)
		{
			try
			{
				// only works for project waveform
				if (this.tabWaveformsType.SelectedIndex != 0)
				{
					MessageBox.Show("Can't duplicate Library waveforms.\nOnly Project waveforms can be duplicated", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// ensure a valid waveform is selected
				if (dgWaveSource.SelectedRows.Count > 0)
				{
					Waveform w = null;
					WaveformCollection listTemp = new WaveformCollection();
					DataGridViewCellCollection cc;
					int selectedRow;

					// get the selected row details
					cc = dgWaveSource.SelectedRows[0].Cells;
					selectedRow = dgWaveSource.SelectedRows[0].Index;

					// get existing waveform names
					string[] wavenames = new string[listWaveform.Count];
					// A duplicate is named "Copy of <source>". If that name is taken, "_1", "_2"
					// and so on are appended until the name is free.
					String waveToFind = "Copy of " + cc[0].Value.ToString();
					bool occursMulti = false;
					string baseName = "";
					for (int i = 0; i < listWaveform.Count; i++)
					{
						wavenames[i] = listWaveform[i].Name;
						if (wavenames[i] == waveToFind && occursMulti == false)
						{
							// the copy name is already in use
							occursMulti = true;
						}
					}

					// The suffix search only starts when the plain "Copy of" name is taken. The
					// first copy therefore has no suffix.
					if (occursMulti == true)
					{
						// get the unique name
						for (int i = 1; i < Int32.MaxValue; i++)
						{
							bool isUnique = true;

							// append with _ to keep same behaviour as duplication from Wave Editor
							baseName = waveToFind + "_" + i.ToString();
							for (int j = 0; j < listWaveform.Count; j++)
							{
								if (listWaveform[j].Name == baseName)
								{
									isUnique = false;
								}
							}
							// not unique, need to keep going through the count
							if (isUnique == true)
							{
								break;
							}
						}
					}
					else
					{
						baseName = waveToFind;
					}

					// copy the waveform		
					w = listWaveform.Find(cc[0].Value.ToString());
					if (w == null)
					{
						MessageBox.Show("Can't duplicate waveform\nSource waveform not found", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					// save the selected waveform
					string tempFile = Path.GetDirectoryName(this.sequenceFilename) + "\\_tmp_.tmp"; ;
					// The copy is made by a round trip through a file. The source is written under
					// the new name and then read back as a new list entry, so the duplicate does
					// not share objects with the source.
					Control.ATError status = listWaveform.SaveSingleWaveform(tempFile, cc[0].Value.ToString(), baseName);
					if (status.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
					{
						MessageBox.Show("Failed to duplicate waveform", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					// load the new waveform
					status = listWaveform.OpenSingleWaveform(tempFile);
					// If the reload fails, the function returns before File.Delete and the
					// temporary file is left on disk.
					if (status.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
					{
						MessageBox.Show("Failed to duplicate waveform", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}

					// delete the temp file
					File.Delete(tempFile);

					// update the grids
					UpdateGridWavesSource(true);
					// OpenSingleWaveform is taken to append the loaded waveform to the end of the
					// list, so the last row is selected as the new copy. The load handler relies
					// on the same position.
					dgWaveSource.Rows[listWaveform.Count - 1].Selected = true;
					ValueChanged(sender, e);
				}
			}
			catch (Exception ex)
			{
				mytracer.traceException("WaveformEditor", "Duplicate Waveform()", ex);
				MessageBox.Show("An error occured duplicating waveform: " + ex.Message,
				Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void toolStripButtonEditWaveform_Click(object sender, EventArgs e)
		{
			// only works for project waveform
			if (tabWaveformsType.SelectedIndex != 0)
			{
				MessageBox.Show("Can't edit Library waveforms", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// ensure a valid waveform is selected
			if (dgWaveSource.SelectedRows.Count > 0)
			{
				DialogResult result;
				Waveform w = null;
				WaveformCollection listTemp = new WaveformCollection();
				DataGridViewCellCollection cc;
				string[] wavenames;
				int selectedRow;

				// get the selected row details
				cc = dgWaveSource.SelectedRows[0].Cells;
				selectedRow = dgWaveSource.SelectedRows[0].Index;

				// get existing waveform names
				wavenames = new String[listWaveform.Count];
				for (int i = 0; i < listWaveform.Count; i++)
				{
					wavenames[i] = listWaveform[i].Name;
				}

				w = listWaveform.Find(cc[0].Value.ToString());
				// The old name and length are captured before editing. They are used afterwards to
				// decide whether sequence entries need updating.
				String oldName = w.Name;
				UInt64 oldLenght = w.GetWaveformLength();

				if (w == null)
				{
					MessageBox.Show("Can't edit Library waveforms", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// add the waveform to the waelist for the waveform editor
				// waveformtype = complex or advanced
				if (w.WaveformType == WaveformTypeEnum.WaveformComplex)
				{
					listTemp.Add(w);

					WaveformEditor waveeditor;
					waveeditor = PrepareWaveformEditor();
					waveeditor.WaveformList = listTemp;
					waveeditor.ExistingWaveformNames = wavenames;
					waveeditor.NewAdvancedWaveName = w.Name;
					result = waveeditor.ShowDialog();
				}
				// waveformtype = standard
				else
				{
					WaveformStandardEditor waveeditor = new WaveformStandardEditor();

					// A standard waveform is edited as its first component of its first segment.
					// Those two entries must exist.
					waveeditor.WaveComponent = w.SegmentList[0].ComponentList[0];
					waveeditor.SampleRate = this.sampleRate;
					waveeditor.ExistingWaveformNames = wavenames;
					waveeditor.WaveformName = w.Name;
					waveeditor.WaveformLength = w.SegmentList[0].Duration;
					result = waveeditor.ShowDialog();

					if (result == DialogResult.OK)
					{
						w.SegmentList[0].ComponentList[0] = waveeditor.WaveComponent;
						// The segment duration becomes the number of samples the editor produced.
						w.SegmentList[0].Duration = waveeditor.WaveComponent.WaveComponentValues.Length;
						w.Name = waveeditor.WaveformName;
					}
				}

				if (result == DialogResult.OK)
				{
					// the grids are suspended - update them to reflect the changes
					UpdateGridWavesSource(false);
					dgWaveSource.Rows[selectedRow].Selected = true;

					// aggiorno la sequenza
					if (oldName != w.Name || oldLenght != w.GetWaveformLength())
					{

						for (int i = 0; i < this.waveSequence.Count; i++)
						{
													
									if (this.waveSequence[i].Name == oldName && this.waveSequence[i].WaveformType == w.WaveformType)
										{this.waveSequence[i].Name = w.Name;}
								
					
						}
						UpdateGridSequencer();
					
					}
					// Aggiorno lo status bar
					UpdateGraphSeq();
					CheckSeqMemOccupancy();
					// The selection handler is called directly so that the panels showing the
					// selected waveform refresh for the edited one.
					dgWaveSource_SelectionChanged(sender, e);

					ValueChanged(sender, e);
				}
			}
		}

		private void toolStripButtonConvertStdToAdv_Click(object sender, EventArgs e)
		{
			// only works for project waveform
			if (tabWaveformsType.SelectedIndex != 0)
			{
				MessageBox.Show("Can't convert Library waveforms", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// ensure a valid waveform is selected
			if (dgWaveSource.SelectedRows.Count > 0)
			{
				Waveform w = null;
				WaveformCollection listTemp = new WaveformCollection();
				DataGridViewCellCollection cc;
				string[] wavenames;
				int selectedRow;

				// get the selected row details
				cc = dgWaveSource.SelectedRows[0].Cells;
				selectedRow = dgWaveSource.SelectedRows[0].Index;

				// get existing waveform names
				wavenames = new String[listWaveform.Count];
				for (int i = 0; i < listWaveform.Count; i++)
				{
					wavenames[i] = listWaveform[i].Name;
				}

				w = listWaveform.Find(cc[0].Value.ToString());
				if (w == null)
				{
					MessageBox.Show("Can't convert Library waveforms", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// only convert standard
				if (w.WaveformType == WaveformTypeEnum.WaveformStandard)
				{
					// The conversion changes only the type tag. Because the sequence identifies
					// waveforms by name and type, sequence entries of the old type are switched
					// too. Otherwise they would no longer match this waveform.
					w.WaveformType = WaveformTypeEnum.WaveformComplex;

					// in the sequence
					for (int i = 0; i < this.waveSequence.Count; i++)
					{
												if (this.waveSequence[i].Name == w.Name && this.waveSequence[i].WaveformType == WaveformTypeEnum.WaveformStandard)
												{
													this.waveSequence[i].WaveformType = w.WaveformType;
												}
				
					}
					UpdateGridSequencer();					
					
					UpdateGraphSeq();
					

					// the grids are suspended - update them to reflect the changes
					UpdateGridWavesSource(false);
					dgWaveSource.Rows[selectedRow].Selected = true;

					ValueChanged(sender, e);
				}
			}
		}

		private void toolStripButtonDeleteWaveform_Click(object sender, EventArgs e)
		{
			bool warned = false;
			if (tabWaveformsType.SelectedIndex == 0)
			{
				if (dgWaveSource.SelectedRows.Count > 0)
				{
					Waveform w = null;
					DataGridViewCellCollection cc;

					cc = dgWaveSource.SelectedRows[0].Cells;
					w = listWaveform.Find(cc[0].Value.ToString());

					if (MessageBox.Show("Delete waveform: " + w.Name + "?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// remove any instances of this waveform in the sequence
						for (int i = 0; i < this.waveSequence.Count; i++)
						{
							if (this.waveSequence[i].Name == w.Name && this.waveSequence[i].WaveformType == w.WaveformType)
							{
								// The user is asked only at the first sequence entry that uses the
								// waveform. Later matches are removed without asking. Cancelling
								// at that first prompt returns before anything has been removed.
								if (warned == false)
								{
									DialogResult result;
									result = MessageBox.Show("Waveform: " + w.Name + " present on Sequencer.\nThe waveform will be removed also from the Sequencer list.\nDo you want to continue?", Application.ProductName,
										MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
									if (result == DialogResult.OK)
									{
										this.waveSequence.RemoveAt(i);
										// For project waveforms, SeqWavArray is removed at the
										// same index as waveSequence, so the two stay parallel.
										this.SeqWavArray.RemoveAt(i);
										// flag the warning has been done so as to only warn once
										warned = true;
										// The index is stepped back after RemoveAt so that the
										// entry that shifted into position i is checked too.
										i--;
									}
									else
									{
										return;
									}
								}
								else
								{
									this.waveSequence.RemoveAt(i);
									this.SeqWavArray.RemoveAt(i);
									i--;
								}
								ReindexRow();
							}
						}
						listWaveform.Remove(w);

						// reindex the waveforms to prevent duplicates
						for (int i = 0; i < listWaveform.Count; i++)
						{
							// After a removal, indexes are renumbered to 1..Count. This keeps them
							// unique and keeps Count + 1 free for the next new waveform.
							listWaveform[i].Index = (UInt16)(i + 1);
						}

						// the grids are suspended - update them to reflect the changes
						UpdateGridWavesSource(false);
						// The sequencer grid and graph are redrawn only when sequence entries were
						// actually removed.
						if (warned == true)
						{
							UpdateGridSequencer();
							UpdateGraphSeq();
						}

						CheckSeqMemOccupancy();
						ValueChanged(sender, e);
					}
				}
			}
			else
			{
				if (dgWavePredefined.SelectedRows.Count > 0)
				{
					Waveform w = null;

					w = listPredefinedWaveform.Find(dgWavePredefined.SelectedRows[0].Cells[0].Value.ToString());
					if (MessageBox.Show("Delete Library waveform:" + w.Name + "?\nThis operation may corrupt other projects where the same waveform has been used", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						// remove any instances of this waveform in the sequence
						for (int i = 0; i < this.waveSequence.Count; i++)
						{
							// Library waveforms are matched in the sequence by name and the
							// predefined type only.
							if (this.waveSequence[i].Name == w.Name && this.waveSequence[i].WaveformType == WaveformTypeEnum.WaveformPredefined)
							{
								if (warned == false)
								{
									DialogResult result;
									result = MessageBox.Show("Waveform: " + w.Name + " present on Sequencer.\nThe waveform will be removed also from the Sequencer list.\nDo you want to continue?", Application.ProductName,
										MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
									if (result == DialogResult.OK)
									{
										this.waveSequence.RemoveAt(i);
										// flag the warning has been done so as to only warn once
										warned = true;
										i--;
									}
									else
									{
										return;
									}
								}
								else
								{
									this.waveSequence.RemoveAt(i);
									i--;
								}
								ReindexRow();
							}
						}

						// remove the file
						if (File.Exists(Properties.Settings.Default.PredefinedWaveformsPath + "\\" + w.Name + ".wlf"))
						{
							File.Delete(Properties.Settings.Default.PredefinedWaveformsPath + "\\" + w.Name + ".wlf");

							// the grids are suspended - update them to reflect the changes
							UpdateGridWavesPredefined(false);
							if (warned == true)
							{
								UpdateGridSequencer();
							}
							CheckSeqMemOccupancy();
							ValueChanged(sender, e);
						}

						// call the event to the AWGControl class to update the instrument
						if (this.libraryWaveChanged != null)
						{
							// The libraryWaveChanged event is raised with null arguments, whether or not a file
							// was deleted.
							this.libraryWaveChanged(this, null);
						}
					}
				}
			}
			UpdateButtonEnabling();
		}

		private void toolStripButtonAddStandardWaveform_Click(object sender, EventArgs e)
		{
			// create a new default wave
			Waveform w = new Waveform();
			WaveformSegment seg = new WaveformSegment("Segment1", 0);
			WaveformComponent comp = new WaveformComponent("Component1", 0);
			string baseWaveName = "";

			// get existing waveform names so that the new one is unique.			
			string[] wavenames = new string[listWaveform.Count];
			for (int i = 0; i < listWaveform.Count; i++)
			{
				wavenames[i] = listWaveform[i].Name;
			}

			for (int i = 1; i < Int32.MaxValue; i++)
			{
				bool isUnique = true;

				baseWaveName = "Waveform" + i.ToString();
				for (int j = 0; j < listWaveform.Count; j++)
				{
					if (listWaveform[j].Name == baseWaveName)
					{
						isUnique = false;
					}
				}
				// not unique, need to keep going through the count
				if (isUnique == true)
				{
					break;
				}
			}

			// open a new Wave Editor Dialog for the new wave
			WaveformStandardEditor waveeditor = new WaveformStandardEditor();
			waveeditor.SampleRate = this.sampleRate;
			waveeditor.ExistingWaveformNames = wavenames;
			waveeditor.WaveformName = baseWaveName;
			DialogResult result;
			result = waveeditor.ShowDialog();

			if (result == DialogResult.OK)
			{
				// save required information for the complex-waveform
				seg.Duration = waveeditor.WaveComponent.WaveComponentValues.Length;
				waveeditor.WaveComponent.Name = "Component1";
				seg.ComponentList.Add(waveeditor.WaveComponent);
				w.Name = waveeditor.WaveformName;
				w.Index = (UInt16)(listWaveform.Count + 1);
				w.SegmentList.Add(seg);
				w.WaveformType = WaveformTypeEnum.WaveformStandard;

				// add the wave to the list
				listWaveform.Add(w);
				this.tabWaveformsType.SelectedIndex = 0;

				// the grids are suspended - update them to reflect the changes
				UpdateGridWavesSource(true);
				ValueChanged(sender, e);
				UpdateButtonEnabling();
			}
		}

		private void toolStripButtonSaveToFile_Click(object sender, EventArgs e)
		{
			// only works for project waveform
			if (tabWaveformsType.SelectedIndex != 0)
			{
				MessageBox.Show("Can't save Library waveforms.\nOnly Project waveforms can be saved", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// ensure a valid waveform is selected
			if (dgWaveSource.SelectedRows.Count > 0)
			{
				string waveName = dgWaveSource.SelectedRows[0].Cells[0].Value.ToString();
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.InitialDirectory = Properties.Settings.Default.PredefinedWaveformsPath;
				dlg.Filter = "Waveform Library Files (*.wlf)|*.wlf|All Files (*.*)|*.*";
				dlg.FileName = waveName;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// warn the user if overwriting predefined wave.
					if (File.Exists(dlg.FileName) == true)
					{
						if (MessageBox.Show("Replacing Library Waveform.\nThis operation may corrupt other projects where the same waveform has been used.\n Do you want to continue?", Application.ProductName,
							MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
						{
							return;
						}
					}


					string predefinedFile = dlg.FileName;
					if (!String.IsNullOrEmpty(predefinedFile))
					{
						// file name must match the waveform name
						String newname = Path.GetFileNameWithoutExtension(predefinedFile);
						Control.ATError status = listWaveform.SaveSingleWaveform(predefinedFile, waveName, newname);
						if (status.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
						{
							MessageBox.Show("Failed to save waveform to file: " + status.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							// The library grid is refreshed only when the file went directly into
							// the library folder. The directory strings must match exactly.
							if (Path.GetDirectoryName(predefinedFile) == Properties.Settings.Default.PredefinedWaveformsPath)
							{
								// the grids are suspended - update them to reflect the changes
								UpdateGridWavesPredefined(false);
							}
						}

						// call the event to the AWGControl class to update the instrument
						if (this.libraryWaveChanged != null)
						{
							this.libraryWaveChanged(this, null);
						}
					}
				}
			}
		}

		private void toolStripButtonExport_Click(object sender, EventArgs e)
		{
			Waveform w = null;

			try
			{
				// get the waveform to be exported
				if (this.tabWaveformsType.SelectedIndex == 0)
				{
					if (this.dgWaveSource.SelectedRows.Count > 0)
					{
						w = listWaveform.Find(dgWaveSource.SelectedRows[0].Cells[0].Value.ToString());
					}
				}
				else
				{
					if (dgWavePredefined.SelectedRows.Count > 0)
					{
						w = listPredefinedWaveform.Find(dgWavePredefined.SelectedRows[0].Cells[0].Value.ToString());
					}
				}

				// ensure a waveform is selected
				if (w == null)
				{
					MessageBox.Show("Please select a waveform to be exported", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// gets the export file
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
				dlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
				dlg.FileName = w.Name;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// do the export
					string filename = dlg.FileName;
					if (!String.IsNullOrEmpty(filename))
					{
						using (StreamWriter sw = new StreamWriter(filename))
						{
							// generate waveform points
							Control.ATError status = w.GeneratePointsData(sampleRate);
							if (status.ErrorSource == (int)Control.ErrorSource.ErrorSourceNone)
							{
								// write the file
								sw.WriteLine("# Sample rate: " + sampleRate);
								sw.WriteLine("# Samples: " + w.GetWaveformLength());

								// write the values
								for (int i = 0; i < w.WaveformValues.Length; i++)
								{
									sw.WriteLine(w.WaveformValues[i]);
								}

								// The generated points are cleared after writing, so only the
								// waveform definition is kept in memory.
								w.ClearWaveformPoints();
							}
							else
							{
								MessageBox.Show("Unable to generate waveform values", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				mytracer.traceException("WaveformEditor", "ExportWaveform()", ex);
				MessageBox.Show("An error occured exporting waveform: " + ex.Message,
				Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void toolStripButtonLoadFromFile_Click(object sender, EventArgs e)
		{
			string predefinedFile;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Properties.Settings.Default.PredefinedWaveformsPath;
			dlg.Filter = "Waveform Library Files (*.wlf)|*.wlf|All Files (*.*)|*.*";
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = false;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				if ((predefinedFile = dlg.FileName) != null)
				{
					// load the selected waveform
					Control.ATError status = listWaveform.OpenSingleWaveform(predefinedFile);
					if (status.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
					{
						MessageBox.Show("Failed to load waveform from file: " + status.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						// make sure the name is unique
						string newName = listWaveform[listWaveform.Count - 1].Name;
						string baseName = newName;
						for (int i = 1; i < Int32.MaxValue; i++)
						{
							bool isUnique = true;
							// The upper bound Count - 1 leaves out the loaded waveform itself,
							// which would always match its own name.
							for (int j = 0; j < listWaveform.Count - 1; j++)
							{
								if (listWaveform[j].Name == baseName)
								{
									isUnique = false;
								}
							}
							// not unique, need to keep going through the count
							if (isUnique == true)
							{
								break;
							}

							baseName = newName + "_Loaded" + i.ToString();
						}
						listWaveform[listWaveform.Count - 1].Name = baseName;

						ValueChanged(sender, e);
						this.tabWaveformsType.SelectedIndex = 0;

						// the grids are suspended - update them to reflect the changes
						UpdateGridWavesSource(true);
					}
				}
			}
		}

		private void toolStripButtonImport_Click(object sender, EventArgs e)
		{
			// create a new default wave
			Waveform newWave = new Waveform();
			WaveformSegment seg = new WaveformSegment("Segment1", 0);
			WaveformComponent comp = new WaveformComponent("Component1", 0);
			string baseWaveName = "";

			// get existing waveform names so that the new one is unique.
			for (ushort i = 1; i < 65535; i++)
			{
				bool isUnique = true;

				baseWaveName = "Waveform" + i.ToString();
				for (int j = 0; j < listWaveform.Count; j++)
				{
					if (listWaveform[j].Name == baseWaveName)
					{
						isUnique = false;
					}
				}
				// not unique, need to keep going through the count
				if (isUnique == true)
				{
					break;
				}
			}

			// open a File Import Editor
			WaveformFileImport waveeditor = new WaveformFileImport();
			waveeditor.SampleRate = this.sampleRate;
			waveeditor.MaxSamples = 0;
			// The import is limited to 2^pointsResolutionBits samples. For example, 16 bits allows
			// 65536 samples.
			waveeditor.MaxMemorySamples = (ulong)Math.Pow(2, this.pointsResolutionBits);
			comp.ComponentSignal = SignalType.FromFile;
			waveeditor.Component = comp;
			waveeditor.ShowDialog();

			if (waveeditor.DialogResult == DialogResult.OK)
			{
				// An OK result with no resampled values adds nothing.
				if (waveeditor.ResampledValues.Length > 0)
				{
					comp.WaveComponentValues = waveeditor.ResampledValues;
					comp.ComponentSignal = waveeditor.Component.ComponentSignal;
					comp.ListParameter = waveeditor.Component.ListParameter;

					// write the data to file
					if (SaveFromFileComponentData(comp) == false)
					{
						MessageBox.Show("Fail to import waveform", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					// save required information for the complex-waveform
					seg.Duration = waveeditor.ResampledValues.Length;
					seg.ComponentList.Add(comp);

					newWave.Name = baseWaveName;
					newWave.Index = (UInt16)(this.listWaveform.Count + 1);
					newWave.SegmentList.Add(seg);
					// Imported data is stored as a complex waveform with one segment and one
					// component. Its duration is the resampled sample count.
					newWave.WaveformType = WaveformTypeEnum.WaveformComplex;

					// add the waveform to the list
					this.listWaveform.Add(newWave);
					ValueChanged(sender, e);

					// the grids are suspended - update them to reflect the changes
					UpdateGridWavesSource(true);
					this.tabWaveformsType.SelectedIndex = 0;
				}
			}
		}
	}
}
