/*
 * Turns a click on a data cell of dataGridViewMon into an action chosen by three things: which
 * column was clicked, whether the row lies above or below the Msets.PosAsk row, and the Msets.B_A
 * flag. Buy, sell and cancel clicks store the clicked row's price in the shared uPrice field and
 * then start a background thread on threadDelegateBUY, threadDelegateSEL or threadDelegateCAN.
 * That price is the price cell's Tag, optionally shifted by an SCA offset. While any of
 * Flag_WESPE, Flag_WESPEM2 or Flag_WESPEM3 is set, those clicks instead append a WESPEitem to
 * WESPE_Ticks. The AUTO column arms an automatic take or stop, and a final pass disarms either one
 * when a later click lands in a placement column.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using QuikModule.Transactions;
using Timer = System.Timers.Timer;

namespace EvnoLix
{
	/// <summary>
	/// Description of FormMonolit.
	/// </summary>
	public partial class FormMonolit : Form
	{
		/// <summary>
		/// Runs on the UI thread for each cell click and returns nothing. Every effect goes through
		/// form fields (uPrice, thread, WESPE_Ticks, the Flag_* and AU* fields), through the
		/// threads it starts, or through the calls in the AUTO and GVOL branches. The column tests
		/// form one else-if chain, so a click triggers at most one column branch. That branch is
		/// followed by the AU_FMT_ORDER disarm pass and the deselect at the end.
		/// </summary>
		private void dataGridViewMon_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// In Demo mode Msets.Lots is forced back to 1 on every click, before any column branch
			// runs, so it is 1 at the moment any thread below is started, whatever it was set to
			// elsewhere.
			if (Demo == true) {
				Msets.Lots = 1;
			}
			
			// Becomes true only in the AUTO branch, when this click actually arms a take or stop.
			// The disarm pass at the end runs only while it is false.
			bool UPO = false;
			
			// Every branch reads cells via e.RowIndex, so a header click (row -1) would throw on
			// Rows[-1]. Header clicks are therefore ignored and only data-row clicks are handled.
			if (StartStatus == true && e.RowIndex >= 0 && e.ColumnIndex >= 0) {
				DataGridViewCell cell;
				
			
				// Cancel column. While Flag_WESPE is set this test fails and the chain moves on to
				// the other column tests. Only a row whose volume cell holds an int of at least 1
				// starts a cancel at that row's price.
				if (e.ColumnIndex == Msets.Place_CANCL && Flag_WESPE == false) {
					cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_VOLM];
					// The (int) unboxing throws when the volume cell is empty or holds another
					// type. The empty catch swallows that, so such a click does nothing.
					try {
						if ((int)cell.Value >= 1)
						{
							
							cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
							
							uPrice = Convert.ToDouble(cell.Tag);
							
							// The thread field is replaced on every such click without waiting for
							// an earlier thread, so more than one can be running. IsBackground
							// lets the process exit while one is still running.
							thread = new Thread(threadDelegateCAN);
							thread.IsBackground = true;
							thread.Start();
						}
					} catch {
					}
				} else if (e.ColumnIndex == Msets.Place_OpFS) {
					// Opening column. With B_A set, rows above PosAsk go to SEL with the offset
					// subtracted, and rows from PosAsk down go to BUY with it added. The else
					// block below swaps both the thread and the sign.
					if (Msets.B_A == true) {
					
						if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
							// Rows are split by index: with PosAsk = 10, rows 0 to 9 take this
							// branch and rows 10 onwards take the else branch.
							if (e.RowIndex < Msets.PosAsk) {
						     
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
						   	
								uPrice = Convert.ToDouble(cell.Tag);
								
								// Offsets apply only in MODE_SCA. The first set flag among
								// KM_Otstup1, KM_Otstup2 and KM_Otstup3 picks its matching
								// SCA_Otstup value; if none is set, SCA_OtstupDef is used when
								// non-zero. Example: Tag 100.25, KM_Otstup2 set, SCA_Otstup2 0.05
								// and stepPoint 2 give Math.Round(100.25 - 0.05, 2) = 100.2. The
								// rounding also strips any binary residue the subtraction leaves.
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
									}
								}
								
								thread = new Thread(threadDelegateSEL);
								thread.IsBackground = true;
								thread.Start();
							} else {
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								
								uPrice = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
									}
								}
								
								thread = new Thread(threadDelegateBUY);
								thread.IsBackground = true;
								thread.Start();
							}
							
							// A direct order clears all three WespeLast flags and empties
							// WESPE_LastOrders, so the record of an earlier queued click is
							// dropped once a thread is started directly.
							Flag_WespeLast = false;
							Flag_WespeLastM2 = false;
							Flag_WespeLastM3 = false;
							WESPE_LastOrders.Clear();
						} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
							
							// Queue mode: with any WESPE flag set, no thread is started. The click
							// becomes a WESPEitem holding the shifted price and a side code, and
							// the item is appended to WESPE_Ticks.
							WESPEitem wItem = new WESPEitem();
							
							if (e.RowIndex < Msets.PosAsk) {
						     
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
						   	
								wItem.price = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										wItem.price = Math.Round(wItem.price - SCA_OtstupDef, stepPoint);
									}
								}
								
								// operation 0 is set in exactly the case that would otherwise
								// start SEL (here, rows above PosAsk with B_A set), and 1 where
								// BUY would start. The same pairing, with the same offset sign,
								// holds in every queue block below.
								wItem.operation = 0;
								
							} else {
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								
								wItem.price = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										wItem.price = Math.Round(wItem.price + SCA_OtstupDef, stepPoint);
									}
								}
								
								wItem.operation = 1;
							}
							
							// WESPE_Ticks grows by one item per queued click; nothing in this
							// method removes entries.
							WESPE_Ticks.Add(wItem);
							
						    // Only one WespeLast flag is raised, picked by the first set flag in
						    // the order Flag_WESPE, Flag_WESPEM2, Flag_WESPEM3. With both
						    // Flag_WESPE and Flag_WESPEM2 set, only Flag_WespeLast becomes true.
						    if (Flag_WESPE == true) {
						    	Flag_WespeLast = true;
						    } else if (Flag_WESPEM2 == true) {
						    	Flag_WespeLastM2 = true;
						    } else if (Flag_WESPEM3 == true) {
						    	Flag_WespeLastM3 = true;
						    }
						}
					} else {
						
						// B_A cleared: mirror of the block above. Rows above PosAsk now buy with
						// the offset added, and lower rows sell with it subtracted.
						if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
							if (e.RowIndex < Msets.PosAsk) {
						     
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
						   	
								uPrice = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
									}
								}
								
								thread = new Thread(threadDelegateBUY);
								thread.IsBackground = true;
								thread.Start();
							} else {
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								
								uPrice = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
									}
								}
								
								thread = new Thread(threadDelegateSEL);
								thread.IsBackground = true;
								thread.Start();
							}
							
							Flag_WespeLast = false;
							Flag_WespeLastM2 = false;
							Flag_WespeLastM3 = false;
							
							WESPE_LastOrders.Clear();
						} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
							
							// Queue block for B_A cleared. The price shift and operation code
							// follow the mirrored direct block, so upper rows get the offset added
							// and operation 1.
							WESPEitem wItem = new WESPEitem();
							
							if (e.RowIndex < Msets.PosAsk) {
						     
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
						   	
								wItem.price = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										wItem.price = Math.Round(wItem.price + SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										wItem.price = Math.Round(wItem.price + SCA_OtstupDef, stepPoint);
									}
								}
								
								wItem.operation = 1;
								
							} else {
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								
								wItem.price = Convert.ToDouble(cell.Tag);
								
								if (Msets.MODE_SCA) {
									if (KM_Otstup1 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup1, stepPoint);
									} else if (KM_Otstup2 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup2, stepPoint);
									} else if (KM_Otstup3 == true) {
										wItem.price = Math.Round(wItem.price - SCA_Otstup3, stepPoint);
									} else if (SCA_OtstupDef != 0.00000000000) {
										wItem.price = Math.Round(wItem.price - SCA_OtstupDef, stepPoint);
									}
								}
								
								wItem.operation = 0;
							}
							
							WESPE_Ticks.Add(wItem);
							
						    if (Flag_WESPE == true) {
						    	Flag_WespeLast = true;
						    } else if (Flag_WESPEM2 == true) {
						    	Flag_WespeLastM2 = true;
						    } else if (Flag_WESPEM3 == true) {
						    	Flag_WespeLastM3 = true;
						    }
						}
					}
				//-----ActivePrice---//
				} else if (e.ColumnIndex == Msets.Place_PRIC && (Msets.Ctrl_ActivePrice == true || Msets.MODE_SCA == true)) {
						// With Ctrl_AP_ADD or MODE_SCA, a price-column click behaves exactly like
						// the opening column: same B_A split, offsets, WESPE queuing and flag
						// resets. MODE_SCA alone reaches here even with Ctrl_ActivePrice off,
						// because the outer test accepts either.
						if (Msets.Ctrl_AP_ADD == true || Msets.MODE_SCA == true) {
							if (Msets.B_A == true) {
								if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
									if (e.RowIndex < Msets.PosAsk) {
								     
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								   	
										uPrice = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
											}
										}
										
										thread = new Thread(threadDelegateSEL);
										thread.IsBackground = true;
										thread.Start();
									} else {
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
										
										uPrice = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
											}
										}
										
										thread = new Thread(threadDelegateBUY);
										thread.IsBackground = true;
										thread.Start();
									}
									
									Flag_WespeLast = false;
									Flag_WespeLastM2 = false;
									Flag_WespeLastM3 = false;
									WESPE_LastOrders.Clear();
								} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
									
									WESPEitem wItem = new WESPEitem();
									
									if (e.RowIndex < Msets.PosAsk) {
								     
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								   	
										wItem.price = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												wItem.price = Math.Round(wItem.price - SCA_OtstupDef, stepPoint);
											}
										}
										
										wItem.operation = 0;
										
									} else {
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
										
										wItem.price = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												wItem.price = Math.Round(wItem.price + SCA_OtstupDef, stepPoint);
											}
										}
										
										wItem.operation = 1;
									}
									
									WESPE_Ticks.Add(wItem);
									
								    if (Flag_WESPE == true) {
								    	Flag_WespeLast = true;
								    } else if (Flag_WESPEM2 == true) {
								    	Flag_WespeLastM2 = true;
								    } else if (Flag_WESPEM3 == true) {
								    	Flag_WespeLastM3 = true;
								    }
								}
							} else {
								// Price-column mirror for B_A cleared, identical to the opening
								// column's else block.
								if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
									if (e.RowIndex < Msets.PosAsk) {
								     
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								   	
										uPrice = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												uPrice = Math.Round(uPrice + SCA_OtstupDef, stepPoint);
											}
										}
										
										thread = new Thread(threadDelegateBUY);
										thread.IsBackground = true;
										thread.Start();
									} else {
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
										
										uPrice = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												uPrice = Math.Round(uPrice - SCA_OtstupDef, stepPoint);
											}
										}
										
										thread = new Thread(threadDelegateSEL);
										thread.IsBackground = true;
										thread.Start();
									}
									
									Flag_WespeLast = false;
									Flag_WespeLastM2 = false;
									Flag_WespeLastM3 = false;
									
									WESPE_LastOrders.Clear();
								} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
									
									WESPEitem wItem = new WESPEitem();
									
									if (e.RowIndex < Msets.PosAsk) {
								     
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								   	
										wItem.price = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												wItem.price = Math.Round(wItem.price + SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												wItem.price = Math.Round(wItem.price + SCA_OtstupDef, stepPoint);
											}
										}
										
										wItem.operation = 1;
										
									} else {
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
										
										wItem.price = Convert.ToDouble(cell.Tag);
										
										if (Msets.MODE_SCA) {
											if (KM_Otstup1 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup1, stepPoint);
											} else if (KM_Otstup2 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup2, stepPoint);
											} else if (KM_Otstup3 == true) {
												wItem.price = Math.Round(wItem.price - SCA_Otstup3, stepPoint);
											} else if (SCA_OtstupDef != 0.00000000000) {
												wItem.price = Math.Round(wItem.price - SCA_OtstupDef, stepPoint);
											}
										}
										
										wItem.operation = 0;
									}
									
									WESPE_Ticks.Add(wItem);
									
								    if (Flag_WESPE == true) {
								    	Flag_WespeLast = true;
								    } else if (Flag_WESPEM2 == true) {
								    	Flag_WespeLastM2 = true;
								    } else if (Flag_WESPEM3 == true) {
								    	Flag_WespeLastM3 = true;
								    }
								}
							}
						} else if (Msets.Ctrl_AP_CLOSE == true && Msets.MODE_SCA != true) {
						    // Reached only with Ctrl_AP_CLOSE set and MODE_SCA off. A click on a
						    // row that shows a volume is treated as a cancel, and a row whose
						    // volume cell is null places or queues an order instead.
						    cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_VOLM];
								
						    // The fall-through to placement depends only on a null Value or an
						    // active WESPE flag. A non-null volume below 1 (such as 0), or a
						    // non-int value, enters this block, fails inside and does nothing.
						    if (cell.Value != null && Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
						    	cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_VOLM];
								try {
									if ((int)cell.Value >= 1)
									{
										cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
										
										uPrice = Convert.ToDouble(cell.Tag);
										
										thread = new Thread(threadDelegateCAN);
										thread.IsBackground = true;
										thread.Start();
									}
								} catch {
								}
							} else {
								
								// Same side selection and queuing as the opening column, but with
								// no offset applied. MODE_SCA is known to be off on this path, so
								// offsets would not apply anyway.
								if (Msets.B_A == true) {
									if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
										if (e.RowIndex < Msets.PosAsk) {
									     
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									   	
											uPrice = Convert.ToDouble(cell.Tag);
											
											thread = new Thread(threadDelegateSEL);
											thread.IsBackground = true;
											thread.Start();
										} else {
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
											
											uPrice = Convert.ToDouble(cell.Tag);
											
											thread = new Thread(threadDelegateBUY);
											thread.IsBackground = true;
											thread.Start();
										}
									
										Flag_WespeLast = false;
										Flag_WespeLastM2 = false;
										Flag_WespeLastM3 = false;
										WESPE_LastOrders.Clear();
									} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
									
										WESPEitem wItem = new WESPEitem();
										
										if (e.RowIndex < Msets.PosAsk) {
									     
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									   	
											wItem.price = Convert.ToDouble(cell.Tag);
											
											wItem.operation = 0;
											
										} else {
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
											
											wItem.price = Convert.ToDouble(cell.Tag);
									
											wItem.operation = 1;
										}
									
										WESPE_Ticks.Add(wItem);
									
									    if (Flag_WESPE == true) {
									    	Flag_WespeLast = true;
									    } else if (Flag_WESPEM2 == true) {
									    	Flag_WespeLastM2 = true;
									    } else if (Flag_WESPEM3 == true) {
									    	Flag_WespeLastM3 = true;
									    }
									}
								} else {
									if (Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
										if (e.RowIndex < Msets.PosAsk) {
									     
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									   	
											uPrice = Convert.ToDouble(cell.Tag);
											
											thread = new Thread(threadDelegateBUY);
											thread.IsBackground = true;
											thread.Start();
										} else {
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
											
											uPrice = Convert.ToDouble(cell.Tag);
											
											thread = new Thread(threadDelegateSEL);
											thread.IsBackground = true;
											thread.Start();
										}
									
										Flag_WespeLast = false;
										Flag_WespeLastM2 = false;
										Flag_WespeLastM3 = false;
										
										WESPE_LastOrders.Clear();
									} else if (Flag_WESPE == true || Flag_WESPEM2 == true || Flag_WESPEM3 == true) {
									
										WESPEitem wItem = new WESPEitem();
										
										if (e.RowIndex < Msets.PosAsk) {
									     
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									   	
											wItem.price = Convert.ToDouble(cell.Tag);
											
											wItem.operation = 1;
											
										} else {
											cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
											
											wItem.price = Convert.ToDouble(cell.Tag);
									
											wItem.operation = 0;
										}
									
										WESPE_Ticks.Add(wItem);
									
									    if (Flag_WESPE == true) {
									    	Flag_WespeLast = true;
									    } else if (Flag_WESPEM2 == true) {
									    	Flag_WespeLastM2 = true;
									    } else if (Flag_WESPEM3 == true) {
									    	Flag_WespeLastM3 = true;
									    }
									}
								}
							}
						}
				//------CloseBUYorderPr------//
				} else if (e.ColumnIndex == Msets.Place_OpSC && Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
					// Second opening column, handled only when no WESPE mode is active. Side
					// selection is the reverse of Place_OpFS: with B_A set, rows above PosAsk buy
					// with the offset added and lower rows sell with it subtracted.
					if (Msets.B_A == true) {
						if (e.RowIndex < Msets.PosAsk) {
					     
							cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
					   	
							uPrice = Convert.ToDouble(cell.Tag);
							
							// Unlike the other offset blocks, there is no SCA_OtstupDef fallback
							// here. With none of the KM_Otstup flags set, the price stays at the
							// Tag value even in MODE_SCA.
							if (Msets.MODE_SCA) {
								if (KM_Otstup1 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
								} else if (KM_Otstup2 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
								} else if (KM_Otstup3 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
								}
							}
							
							thread = new Thread(threadDelegateBUY);
							thread.IsBackground = true;
							thread.Start();
						} else {
							cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
							
							uPrice = Convert.ToDouble(cell.Tag);
							
							if (Msets.MODE_SCA) {
								if (KM_Otstup1 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
								} else if (KM_Otstup2 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
								} else if (KM_Otstup3 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
								}
							}
							
							thread = new Thread(threadDelegateSEL);
							thread.IsBackground = true;
							thread.Start();
						}
					} else {
						if (e.RowIndex < Msets.PosAsk) {
						     
							cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
						   	
							uPrice = Convert.ToDouble(cell.Tag);
							
							if (Msets.MODE_SCA) {
								if (KM_Otstup1 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup1, stepPoint);
								} else if (KM_Otstup2 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup2, stepPoint);
								} else if (KM_Otstup3 == true) {
									uPrice = Math.Round(uPrice - SCA_Otstup3, stepPoint);
								}
							}
							
							thread = new Thread(threadDelegateSEL);
							thread.IsBackground = true;
							thread.Start();
						} else {
							cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
							
							uPrice = Convert.ToDouble(cell.Tag);
							
							if (Msets.MODE_SCA) {
								if (KM_Otstup1 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup1, stepPoint);
								} else if (KM_Otstup2 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup2, stepPoint);
								} else if (KM_Otstup3 == true) {
									uPrice = Math.Round(uPrice + SCA_Otstup3, stepPoint);
								}
							}
							
							thread = new Thread(threadDelegateBUY);
							thread.IsBackground = true;
							thread.Start();
						}
					}
					
					// Only Flag_WespeLast is cleared here; Flag_WespeLastM2 and Flag_WespeLastM3
					// keep their values, while WESPE_LastOrders is emptied as in the other
					// direct-order paths.
					Flag_WespeLast = false;
					WESPE_LastOrders.Clear();
				//----AU_FMT_ORDER-----//
				} else if (e.ColumnIndex == Msets.Place_AUTO && Flag_WESPE == false && Flag_WESPEM2 == false && Flag_WESPEM3 == false) {
					// Arming requires an open position. In Demo only a size of exactly 1 counts
					// (MOlast.kol == 1 or |lPOSI| == 1); otherwise any non-zero size does.
					// Example: lPOSI = -2 with MOlast.kol = 0 passes outside Demo but not in Demo.
					if ((Demo && MOlast.kol == 1) || (!Demo && MOlast.kol > 0) || (Demo && (Math.Abs(lPOSI) == 1)) || (!Demo && lPOSI != 0)) {
						if (e.RowIndex < Msets.PosAsk) {
							// AUTO_TakeUP decides which half of the grid arms which function. When
							// it is set, a click above PosAsk arms the take and a click below arms
							// the stop; when it is cleared, the halves swap.
							if (AUTO_TakeUP == true) {
								// The current take is stopped first. Arming at the new price
								// follows only if AUTakeEnabled is false once StopAutoTake
								// returns.
								StopAutoTake();
								
								if (AUTakeEnabled == false) {
									UPO = true;
									
									cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									
									uPrice = Convert.ToDouble(cell.Tag);
									
									// AUTakeEnabled is set before AUStartTake is called, and
									// uPrice already holds the clicked price at that point.
									AUTakeEnabled = true;
	
									AUStartTake();
								}
							} else {
								// Same sequence for the stop: StopAutoStop runs, then arming
								// happens only if AUStopEnabled is false afterwards, with
								// AUStopEnabled set before AUStartStop.
								StopAutoStop();
								
								if (AUStopEnabled == false) {
									UPO = true;
									
									cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
							
									uPrice = Convert.ToDouble(cell.Tag);
									
									AUStopEnabled = true;
									
									AUStartStop();
								}
							}
						} else {
							// Below PosAsk the AUTO_TakeUP test is inverted, so the take lands on
							// the opposite half from the branch above.
							if (AUTO_TakeUP == false) {
								StopAutoTake();
								
								if (AUTakeEnabled == false) {
									UPO = true;
									
									cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
									
									uPrice = Convert.ToDouble(cell.Tag);
									
									AUTakeEnabled = true;
	
									AUStartTake();
								}
							} else {
								StopAutoStop();
								
								if (AUStopEnabled == false) {
									UPO = true;
									
									cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
	
									uPrice = Convert.ToDouble(cell.Tag);
									
									AUStopEnabled = true;
									
									AUStartStop();
								}
							}
						}
					}
					
					// These resets run whether or not the position test passed, so even a click
					// that arms nothing clears Flag_WespeLast and WESPE_LastOrders.
					Flag_WespeLast = false;
					WESPE_LastOrders.Clear();
				//-----CancelOrderVol-----//
				} else if (e.ColumnIndex == Msets.Place_VOLM && Flag_WESPE == false) {
					// The volume column doubles as a cancel when Ctrl_CancelOrderVol is set, with
					// the same int-volume test and swallowed exceptions as the cancel column. Only
					// Flag_WESPE blocks it, not the M2 or M3 flags.
					if (Msets.Ctrl_CancelOrderVol == true) {
						cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_VOLM];
						
						try {
							if ((int)cell.Value >= 1)
							{
								cell = dataGridViewMon.Rows[e.RowIndex].Cells[Msets.Place_PRIC];
								
								uPrice = Convert.ToDouble(cell.Tag);
								
								thread = new Thread(threadDelegateCAN);
								thread.IsBackground = true;
								thread.Start();
							}
						} catch {
						}
					}
				//-----CancelAllTotalGVoL-----//
				} else if (e.ColumnIndex == Msets.Place_GVOL || e.ColumnIndex == Msets.Place_GVOL_BUY || e.ColumnIndex == Msets.Place_GVOL_SEL) {
					// Any of the three GVOL columns calls GD.SYS_CANCEL_ALL_TOTAL when
					// Ctrl_CanAllGVoL is set. The call runs synchronously on the UI thread rather
					// than on a new thread, and no WESPE flag is checked.
					if (Msets.Ctrl_CanAllGVoL == true) {
						GD.SYS_CANCEL_ALL_TOTAL(connection, Msets.TableOrder, Msets.ID, cc, trMng);
				    	// The sound plays only after the cancel-all call returns, using the
				    	// configured cancel sound and its enabled flag.
				    	snd.WAV(Msets.SND_CANCEL, Msets.SND_CN_ENABLED);
					}
				}
				
				// Disarm pass: a click in Place_OpFS or Place_OpSC, or in Place_PRIC under the
				// same condition that routed it to the price branch, switches off an armed stop
				// and zeroes its AUnumberLast counter. It fires on the column alone, so a click
				// that only queued a WESPEitem or took the Ctrl_AP_CLOSE cancel path still
				// disarms.
				if (Msets.AU_FMT_ORDER == true) {
					if (AUStopEnabled == true && UPO == false) {
						if (e.ColumnIndex == Msets.Place_OpFS || e.ColumnIndex == Msets.Place_OpSC || (e.ColumnIndex == Msets.Place_PRIC && (Msets.MODE_SCA == true || Msets.Ctrl_ActivePrice == true))) {
							AUStopEnabled = false;
							AUnumberLastST = 0;
						}
					}
					
					// The take is handled the same way and independently of the stop, so one click
					// can disarm both.
					if (AUTakeEnabled == true && UPO == false) {
						if (e.ColumnIndex == Msets.Place_OpFS || e.ColumnIndex == Msets.Place_OpSC || (e.ColumnIndex == Msets.Place_PRIC && (Msets.MODE_SCA == true || Msets.Ctrl_ActivePrice == true))) {
							AUTakeEnabled = false;
							AUnumberLastTK = 0;
						}
					}
				}
				// The clicked cell is deselected last so the grid keeps no selection after a
				// click. This runs for every data-row click, including those no branch acted on.
				cell = dataGridViewMon.Rows[e.RowIndex].Cells[e.ColumnIndex];
				cell.Selected = false;
			}
		}
	}
}
