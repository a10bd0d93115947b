/*
 * Runs an interactive device method that guides an operator through setting up an output
 * simulation on a device block, using read, get, put and send calls on numbered items and member
 * ids. It reads the simulation type and a lock word, and aborts if the lock word shows the
 * parameters are locked locally. On request it switches the block to mode value 128 and polls
 * until the device reports that mode. If needed it asks for an unlock code, then offers a
 * simulation menu whose choices and value ranges depend on the simulation type. Afterwards it
 * offers to write the saved code back and to restore the block mode. Device and dialog calls are
 * mostly followed by one repeated error dispatch; exceptions end in the catch blocks, the context
 * is terminated in a finally block, and an abort reaches the caller as a plain exception.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Entry point that receives the attribute computation object, the attribute index and the
		/// on/offline index. These go unchanged into the CDDMethodContext, and every builtin call
		/// below receives that context. The cast of me and the creation of the context happen
		/// before the try. An InvalidCastException or a constructor failure there therefore reaches
		/// the caller directly, without the EmitError reporting, TerminateMethod or the m_Aborting
		/// rethrow below.
		/// </summary>
		internal static void DDMethod_attrIdx_GTB_0_METHOD7_output_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer myDevice = (CProducerConsumer)me;
			// The method name given here is the same text that both catch blocks put into their
			// EmitError messages.
			CDDMethodContext ctx = new CDDMethodContext(myDevice, attr, OnOffl, "GTB.0.METHOD.OUTPUT");

			try
			{
				// sel receives the position of the option picked in each select_from_menu call,
				// counting from 1. The same variable is reused by every menu in the method, so
				// each switch on sel must come right after its own menu call.
				int sel = 0;
				// ret becomes 1 only after this method has itself written mode 128 to the block.
				// At the end it decides whether the restore-mode menu is shown, so a block that
				// was already in that mode is never asked to be restored.
				int ret = 0;
				// z counts the mode polls and, later, the unlock attempts. It is set to 0 before
				// each of those uses so that the two counts do not mix.
				int z = 0;
				int c = 0;
				int KennAnalogOut = 0;
				// errors receives the response code that get_response_code reports after a 1813
				// result. hErrors and dErrors are one-element arrays holding 0, passed to every
				// display, menu and acknowledgement call that takes them.
				uint errors = 0;
				uint[] hErrors = new uint[1];
				uint[] dErrors = new uint[1];
				// dareaptr and darea_indptr each hold one element: the item id and the member or
				// index id of the item being worked on. Most calls pass element 0, while the menu
				// and edit calls take the arrays themselves with a count of 1. Because both are
				// reused for each item, each block sets them again before its first call.
				uint[] dareaptr = new uint[1];
				uint[] darea_indptr = new uint[1];
				uint io_mode = 0;
				uint io_mode_target = 0;
				uint io_mode_actual = 0;
				// Receives the DDS error text in the 1812 branch; its length matches the 256
				// passed to every get_dds_error call.
				sbyte[] rspCodeMsg = new sbyte[256];
				uint SimulationOn = 0;
				uint SimulationType = 0;
				uint value_unsigned = 0;
				uint selection_unsigned = 0;
				uint selection_unsigned_old = 0;
				uint locked = 0;
				uint code_input = 0;
				// The float and integer limits are set again for each simulation choice, just
				// before the loop that checks entries against them.
				float value_float = 0f;
				float fvalue_min = 0f;
				float fvalue_max = 0f;
				int value_integer = 0;
				int value_min = 0;
				int value_max = 0;

				// abort is a loop flag for the value-entry loops, not a method abort. It becomes
				// true once an entry lies inside its limits, and it is reset to false before each
				// group of entry loops.
				bool abort = false;
				hErrors[0] = 0;
				dErrors[0] = 0;
				ret = 0;
				z = 0;
				display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);

				// Item 510 is fetched with read_value, and get_unsigned_value then takes its value
				// into SimulationOn. A nonzero c from the read goes through the error dispatch
				// that follows.
				dareaptr[0] = __ddc__item_id(510u);
				darea_indptr[0] = 0u;
				c = read_value(ctx, dareaptr[0], darea_indptr[0]);
				if (c != 0)
				{
					// The error dispatch repeated after most calls works as follows.
					// display_builtin_error shows the code first. 1813 fetches and shows the
					// device response code, 1814 shows the communication error, and 1812 copies
					// the DDS error text into rspCodeMsg and shows it for acknowledgement. Any
					// other nonzero code gets only the builtin message. method_abort is then
					// called with the same text for every nonzero code.
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							// get_response_code takes dareaptr[0] and darea_indptr[0] by ref, so
							// it can replace the item reference before display_response_code shows
							// it. That is why each block sets both elements again before reusing
							// them.
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref SimulationOn);

				// Item 511 gives SimulationType, which later picks the simulation menu. Values 0
				// and 1 share the first menu, while 2 and 3 each have their own. Any other value
				// matches no case, so no simulation choice is offered.
				dareaptr[0] = __ddc__item_id(511u);
				darea_indptr[0] = 0u;
				c = read_value(ctx, dareaptr[0], darea_indptr[0]);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref SimulationType);

				// Item 565 is read into locked here. The same item is read again later into
				// code_input, and it is the item that the unlock and relock steps write.
				dareaptr[0] = __ddc__item_id(565u);
				darea_indptr[0] = 0u;
				c = read_value(ctx, dareaptr[0], darea_indptr[0]);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref locked);
				if (c != 0)
				{
					// This check covers the conversion of item 565 into locked, not the read; a
					// failure in either step leads to the same dispatch and abort text.
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				// Only the low 16 bits are kept. A raw value of 65536 + 33999 therefore still
				// compares equal to 33999 and leads to the locked-by-local-operation abort.
				locked = (locked & 0xFFFF);
				if (locked == 33999)
					method_abort(ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");


				/* save and set targed to OOS */
				dareaptr[0] = __ddc__item_id(149u);
				// darea_indptr selects the ACTUAL member of item 149, and its value goes into
				// io_mode. The TARGET member of the same item is the one written when the mode is
				// changed.
				darea_indptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref io_mode);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				// io_mode keeps only its low byte. For example, 0x180 becomes 0x80, which is 128,
				// the value compared below and written by the mode change.
				io_mode = (io_mode & 0xFF);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}


				// If the actual mode is not 128, the operator chooses between writing 128 (option
				// 1, "Set to OOS") and aborting (option 2). If it already is 128, nothing is
				// written and ret stays 0.
				if (io_mode != 128u)
				{
					c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);

					// Options in the menu text are separated by semicolons, and sel comes back as
					// the position of the chosen one: 1 for "Set to OOS", 2 for "Abort".
					c = select_from_menu(ctx, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ", hErrors, dErrors, 0, "Set to OOS;Abort", ref sel);
					if (c != 0)
					{
						display_builtin_error(ctx, c);
						switch ((uint)c)
						{
							case 1813u:
								get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
								display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
								break;
							case 1814u:
								display_comm_error(ctx, get_comm_error(ctx));
								break;
							case 1812u:
								get_dds_error(ctx, rspCodeMsg, 256);
								get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
								break;
							default:
								break;
						}
						method_abort(ctx, "Set to OOS;Abort");
					}
					switch (sel)
					{
						case 1:
						{
							// Only the member id changes here. dareaptr[0] still names item 149
							// from the read above, so the write goes to the TARGET member of that
							// item.
							darea_indptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
							c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], (128));
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							// Writes throughout follow the same pattern: a put_*_value on an item
							// reference, then send_value on that same reference.
							c = send_value(ctx, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							z = 0;
							// Switches back to the ACTUAL member, so the loop below polls the mode
							// the block reports rather than the one just requested.
							darea_indptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							if (KennAnalogOut == 1)
							{
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], (128));
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
							}
							// Polls the ACTUAL member with read_value and takes each result into
							// locked. It stops as soon as a read gives 128, or after 15 reads. The
							// loop adds no delay of its own, so the wait lasts only as long as the
							// reads themselves.
							do
							{
								c = read_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								// locked is reused here for the polled mode. Its earlier value
								// from item 565 is no longer needed, because item 565 is read
								// again into code_input further down.
								c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref locked);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								z++;
							}
							while (locked != (128) && z < 15);
							// ret is set before the timeout check, recording that this method
							// wrote mode 128.
							ret = 1;
							// The check looks at z alone. z equals 15 exactly when the loop made
							// all 15 reads, and in that case the method aborts with the timeout
							// message.
							if (z >= 15)
								method_abort(ctx, "TIMEOUT ERROR\r\n        The device is not responding.");
							c = display_message(ctx, "Set to OOS", hErrors, dErrors, 0);
							break;
						}
						case 2:
							// Option 2 aborts before anything has been written to the device.
							method_abort(ctx, "\r\n        Method aborting\r\n        ");
							break;
						default:
							break;
					}
				}


				/* code in */
				dareaptr[0] = __ddc__item_id(565u);
				// Item 565 is read again now, after any mode change, into code_input. Its low 16
				// bits decide whether an unlock code is asked for.
				darea_indptr[0] = 0u;
				c = read_value(ctx, dareaptr[0], darea_indptr[0]);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				// code_input keeps the value read here for the whole method. The relock step
				// writes this same value back, so it must not be changed by the unlock attempts,
				// which use locked instead.
				c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref code_input);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
				code_input = (code_input & 0xFFFF);
				// 33123, 33300 and 2457 are the three values accepted as unlocked. With any of
				// them the prompt is skipped. Any other value leads to the prompt here and, at the
				// end, to the relock question.
				switch (code_input)
				{
					case 33123u:
					case 33300u:
					case 2457:
						break;
					default:
						c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
						z = 0;
						// edit_device_value lets the operator edit item 565 itself. send_value
						// then writes the entry to the device, and get_unsigned_value takes the
						// item's value back into locked to compare it with the three accepted
						// values.
						c = edit_device_value(ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", hErrors, dErrors, 0, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						c = send_value(ctx, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref locked);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						locked = (locked & 0xFFFF);
						// z counts attempts: the first entry makes it 1, and each retry adds 1.
						// The loop runs while z <= 3, so the operator gets the first entry plus
						// three retries, four in all. After four rejected entries z is 4.
						z++;
						// Example: entries of 1, 2, 3 and 4 are each rejected. z then goes 1, 2,
						// 3, 4, the loop ends, and the check below aborts.
						while (locked != (33300) && locked != (2457) && locked != (33123) && z <= 3)
						{
							locked = (locked & 0xFFFF);
							c = edit_device_value(ctx, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", hErrors, dErrors, 0, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							// Each retry repeats the same edit, send and read-back sequence on
							// item 565, and ends with the mask and the z increment.
							c = send_value(ctx, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref locked);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							locked = (locked & 0xFFFF);
							z++;
						}
						// The abort needs both z past 3 and a value still not accepted. An
						// accepted fourth entry ends the loop with z at 4 and lets the method
						// continue.
						if (z > 3 && locked != (33300) && locked != (2457) && locked != (33123))
							method_abort(ctx, "The code is not correct.\r\n        Method aborting\r\n        ");
						break;
				}



				/* Simulation -DD */
				switch (SimulationType)
				{
					/* measured value (3) */
					case 0:
					// Simulation types 0 and 1 use item 558, with the choices off, pulse rate and
					// level. The choice is written back to the same item.
					case 1:
						dareaptr[0] = __ddc__item_id(558u);
						darea_indptr[0] = 0u;
						// The single item reference in dareaptr and darea_indptr, with count 1,
						// goes with the {0} in the prompt. It is item 558, the same item the
						// choice is written to.
						c = select_from_menu(ctx, "simulation : {0}", dareaptr, darea_indptr, 1, "sim. off;sim. pulserate;sim. level", ref sel);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						// Turns the menu position into the value written: 1 gives 0 (off), 2 gives
						// 1 and 3 gives 2. A sel of 0 would wrap in the uint to 4294967295 and
						// reach the default abort.
						selection_unsigned = (uint)(sel - 1);
						switch (selection_unsigned)
						{
							case 0u:
								display_message(ctx, "sim. off", hErrors, dErrors, 0);
								// All three cases write selection_unsigned itself, so they differ
								// only in the message shown before the write.
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 1u:
								display_message(ctx, "sim. pulserate", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 2u:
								display_message(ctx, "sim. level", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							default:
								method_abort(ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
								break;
						}
						// c now holds the put result from the chosen case; it is checked once here
						// instead of inside each case.
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						// send_value transmits the selected simulation mode before any simulation
						// value is asked for.
						c = send_value(ctx, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						abort = false;
						c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
						// A second switch on the same selection picks the value to enter. A
						// selection of 0 only sets dareaptr[0] to 0, so no further item is
						// written. A selection of 1 asks for an integer on item 562, and 2 asks
						// for a float on item 561.
						switch (selection_unsigned)
						{
							case 0u:
								dareaptr[0] = 0u;
								break;
							case 1u:
								dareaptr[0] = __ddc__item_id(562u);
								value_min = 0;
								// The integer limits are 0 to 0xFFFF, that is 0 to 65535, both
								// included.
								value_max = 0xFFFF;
								// Repeats the entry until it lies within the limits. An entry of
								// 70000, for example, brings up the out-of-range acknowledgement
								// built from value_min and value_max, and the prompt appears
								// again. Nothing limits how many times the entry can be repeated.
								while (!abort)
								{
									// The entry is returned through the ref argument into
									// value_integer. The device item is written only afterwards by
									// put_signed_value, and only once the value has passed the
									// range check.
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "lval", ref value_integer);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										if (value_integer < value_min || value_integer > value_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(value_min, "D") + " - " + __ddc__ToString(value_max, "D") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								// The accepted integer is written to item 562 as a signed value,
								// then sent.
								c = put_signed_value(ctx, dareaptr[0], darea_indptr[0], value_integer);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
							case 2u:
								dareaptr[0] = __ddc__item_id(561u);
								fvalue_min = 0f;
								// Level limits are 0 to 100. The check rejects only values
								// strictly below 0 or strictly above 100, so both ends are
								// accepted.
								fvalue_max = 100f;
								while (!abort)
								{
									// Same entry loop as the integer case, but the entry goes into
									// value_float. It is checked against the float limits, and an
									// out-of-range entry shows a message built from fvalue_min and
									// fvalue_max.
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "fval", ref value_float);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										if (value_float < fvalue_min || value_float > fvalue_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(fvalue_min, "") + " - " + __ddc__ToString(fvalue_max, "") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								// The accepted float is written to item 561 with put_float_value,
								// then sent.
								c = put_float_value(ctx, dareaptr[0], darea_indptr[0], value_float);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
						}
						break;
					// Simulation type 2 uses item 559, with the choices off, pulse rate and
					// density. Pulse rate follows the same integer path on item 562 as the other
					// types.
					case 2u:
						dareaptr[0] = __ddc__item_id(559u);
						darea_indptr[0] = 0u;
						c = select_from_menu(ctx, "simulation : {0}", dareaptr, darea_indptr, 1, "sim. off;sim. pulserate;sim. density", ref sel);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						// The same position-to-value mapping as for item 558: positions 1, 2 and 3
						// become 0, 1 and 2.
						selection_unsigned = (uint)(sel - 1);
						switch (selection_unsigned)
						{
							case 0u:
								display_message(ctx, "sim. off", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 1u:
								display_message(ctx, "sim. pulserate", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 2u:
								display_message(ctx, "sim. density", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							default:
								method_abort(ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
								break;
						}
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						c = send_value(ctx, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						abort = false;
						c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
						switch (selection_unsigned)
						{
							case 0u:
								dareaptr[0] = 0u;
								break;
							case 1u:
								dareaptr[0] = __ddc__item_id(562u);
								value_min = 0;
								value_max = 0xFFFF;
								while (!abort)
								{
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "lval", ref value_integer);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										if (value_integer < value_min || value_integer > value_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(value_min, "D") + " - " + __ddc__ToString(value_max, "D") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								c = put_signed_value(ctx, dareaptr[0], darea_indptr[0], value_integer);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
							case 2u:
								// For density, item 512 is read first. Its value picks the allowed
								// float range from the table below, before the entry on item 563
								// is taken.
								dareaptr[0] = __ddc__item_id(512u);
								darea_indptr[0] = 0u;
								c = read_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = get_unsigned_value(ctx, dareaptr[0], darea_indptr[0], ref value_unsigned);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								switch (value_unsigned)
								{
									// Value 1100 and any value not listed share the limits 0.0001
									// to 9. For example, 1107 allows 0.0062428 to 561.852, and
									// 1108 allows 0.0008345 to 75.105.
									case 1100u:
									default:
										fvalue_min = 0.0001f;
										fvalue_max = 9f;
										break;
									case 1105u:
										fvalue_min = 0.0999999940395355f;
										fvalue_max = 9000f;
										break;
									case 1108u:
										fvalue_min = 0.0008345f;
										fvalue_max = 75.105f;
										break;
									case 1107u:
										fvalue_min = 0.0062428f;
										fvalue_max = 561.852f;
										break;
									case 1426u:
										fvalue_min = -3999600f;
										fvalue_max = 355.555541992188f;
										break;
									case 1111u:
										fvalue_min = -1442855.75f;
										fvalue_max = 128.26666259765625f;
										break;
									case 1113u:
										fvalue_min = -115.77843475341797f;
										fvalue_max = 1414808.5f;
										break;
									case 1110u:
										fvalue_min = -199.980010986328f;
										fvalue_max = 1600f;
										break;
								}
								// dareaptr now names item 563, which both the prompt and the write
								// below use. darea_indptr is still 0 from the read of item 512.
								dareaptr[0] = __ddc__item_id(563u);
								while (!abort)
								{
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "fval", ref value_float);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										// The same inclusive range check, using the limits chosen
										// by the table.
										if (value_float < fvalue_min || value_float > fvalue_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(fvalue_min, "") + " - " + __ddc__ToString(fvalue_max, "") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								c = put_float_value(ctx, dareaptr[0], darea_indptr[0], value_float);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
						}
						break;
					/* concentration (6)*/
					case 3u:
						// Simulation type 3 uses item 560, with the choices off, pulse rate and
						// concentration.
						dareaptr[0] = __ddc__item_id(560u);
						darea_indptr[0] = 0u;
						c = select_from_menu(ctx, "simulation : {0}", dareaptr, darea_indptr, 1, "sim. off;sim. pulserate;sim. concentr.", ref sel);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						// Position 3 becomes 2, which leads to the concentration entry on item 564
						// in the second switch.
						selection_unsigned = (uint)(sel - 1);
						switch (selection_unsigned)
						{
							case 0u:
								display_message(ctx, "sim. off", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 1u:
								display_message(ctx, "sim. pulserate", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							case 2u:
								display_message(ctx, "sim. concentr.", hErrors, dErrors, 0);
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], selection_unsigned);
								break;
							default:
								method_abort(ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
								break;
						}
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						c = send_value(ctx, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						abort = false;
						c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
						switch (selection_unsigned)
						{
							case 0u:
								dareaptr[0] = 0u;
								break;
							case 1u:
								dareaptr[0] = __ddc__item_id(562u);
								value_min = 0;
								value_max = 0xFFFF;
								while (!abort)
								{
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "lval", ref value_integer);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										if (value_integer < value_min || value_integer > value_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(value_min, "D") + " - " + __ddc__ToString(value_max, "D") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								c = put_signed_value(ctx, dareaptr[0], darea_indptr[0], value_integer);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
							case 2u:
								dareaptr[0] = __ddc__item_id(564u);
								// Concentration limits are -99999 to 99999, both included.
								fvalue_min = -99999f;
								fvalue_max = 99999f;
								while (!abort)
								{
									c = edit_local_value(ctx, "simulation value: {0}", dareaptr, darea_indptr, 1, "fval", ref value_float);
									if (c != 0)
									{
										display_builtin_error(ctx, c);
										switch ((uint)c)
										{
											case 1813u:
												get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
												display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
												break;
											case 1814u:
												display_comm_error(ctx, get_comm_error(ctx));
												break;
											case 1812u:
												get_dds_error(ctx, rspCodeMsg, 256);
												get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
												break;
											default:
												break;
										}
										method_abort(ctx, "Set to OOS;Abort");
									}
									{
										if (value_float < fvalue_min || value_float > fvalue_max)
											get_acknowledgement(ctx, "simulation value out of range (" + __ddc__ToString(fvalue_min, "") + " - " + __ddc__ToString(fvalue_max, "") + ")", hErrors, dErrors, 0);
										else
											abort = true;
									}
								}
								c = put_float_value(ctx, dareaptr[0], darea_indptr[0], value_float);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								break;
						}
						break;
				}

				/* relock parameters */
				switch (code_input)
				{
					// Mirrors the earlier check on code_input. The operator is asked about locking
					// again only when the code read before the unlock was not one of the accepted
					// values.
					case 33123u:
					case 33300u:
					case 2457:
						break;
					default:
						c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
						// YES is position 1 and NO is position 2. sel from this menu replaces any
						// earlier choice.
						c = select_from_menu(ctx, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ", hErrors, dErrors, 0, "YES;NO", ref sel);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						// The item is set to 565 after the menu, because dareaptr may still name
						// the last simulation item.
						dareaptr[0] = __ddc__item_id(565u);
						darea_indptr[0] = 0u;
						switch (sel)
						{
							case 1:
								// YES writes back code_input, the masked value read before the
								// unlock, so item 565 returns to that value. NO writes nothing and
								// only shows its message.
								c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], (code_input));
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = send_value(ctx, dareaptr[0], darea_indptr[0]);
								if (c != 0)
								{
									display_builtin_error(ctx, c);
									switch ((uint)c)
									{
										case 1813u:
											get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
											display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
											break;
										case 1814u:
											display_comm_error(ctx, get_comm_error(ctx));
											break;
										case 1812u:
											get_dds_error(ctx, rspCodeMsg, 256);
											get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
											break;
										default:
											break;
									}
									method_abort(ctx, "Set to OOS;Abort");
								}
								c = display_message(ctx, "YES", hErrors, dErrors, 0);
								break;
							case 2:
								c = display_message(ctx, "NO", hErrors, dErrors, 0);
								break;
						}
						break;
				}



				/* restore mode or not */
				if (ret != 0)
				{
					// This block runs only when ret is 1, that is, only when this method itself
					// wrote mode 128.
					c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
					c = select_from_menu(ctx, "The mode was changed to OOS. Restore the mode.\r\n        ", hErrors, dErrors, 0, "AUTO;MANUAL;Stay in OOS", ref sel);
					if (c != 0)
					{
						display_builtin_error(ctx, c);
						switch ((uint)c)
						{
							case 1813u:
								get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
								display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
								break;
							case 1814u:
								display_comm_error(ctx, get_comm_error(ctx));
								break;
							case 1812u:
								get_dds_error(ctx, rspCodeMsg, 256);
								get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
								break;
							default:
								break;
						}
						method_abort(ctx, "Set to OOS;Abort");
					}

					// The restore writes go to the TARGET member of item 149. AUTO writes 8,
					// MANUAL writes 16, and "Stay in OOS" writes 128 again. A sel outside 1 to 3
					// writes nothing and leaves io_mode_target at 0.
					dareaptr[0] = __ddc__item_id(149u);
					darea_indptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					switch (sel)
					{
						case 1:
							io_mode_target = (8);
							c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], io_mode_target);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							// The same put-then-send pairing as every other device write. The
							// message naming the chosen mode appears only after both steps.
							c = send_value(ctx, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = display_message(ctx, "AUTO", hErrors, dErrors, 0);
							break;
						case 2:
							io_mode_target = (16);
							c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], io_mode_target);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = send_value(ctx, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = display_message(ctx, "MANUAL", hErrors, dErrors, 0);
							break;
						case 3:
							io_mode_target = (128);
							c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], io_mode_target);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = send_value(ctx, dareaptr[0], darea_indptr[0]);
							if (c != 0)
							{
								display_builtin_error(ctx, c);
								switch ((uint)c)
								{
									case 1813u:
										get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
										display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
										break;
									case 1814u:
										display_comm_error(ctx, get_comm_error(ctx));
										break;
									case 1812u:
										get_dds_error(ctx, rspCodeMsg, 256);
										get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
										break;
									default:
										break;
								}
								method_abort(ctx, "Set to OOS;Abort");
							}
							c = display_message(ctx, "OOS", hErrors, dErrors, 0);
							break;
					}
					if (KennAnalogOut == 1)
					{
						darea_indptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						c = put_unsigned_value(ctx, dareaptr[0], darea_indptr[0], (io_mode_target));
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
						c = send_value(ctx, dareaptr[0], darea_indptr[0]);
						if (c != 0)
						{
							display_builtin_error(ctx, c);
							switch ((uint)c)
							{
								case 1813u:
									get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
									display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
									break;
								case 1814u:
									display_comm_error(ctx, get_comm_error(ctx));
									break;
								case 1812u:
									get_dds_error(ctx, rspCodeMsg, 256);
									get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
									break;
								default:
									break;
							}
							method_abort(ctx, "Set to OOS;Abort");
						}
					}
				}

				// Of the two closing messages, only the result of the second is checked.
				c = display_message(ctx, "------------------------------------------", hErrors, dErrors, 0);
				c = display_message(ctx, "\r\n        method completed successfully\r\n        ", hErrors, dErrors, 0);
				if (c != 0)
				{
					display_builtin_error(ctx, c);
					switch ((uint)c)
					{
						case 1813u:
							get_response_code(ctx, ref errors, ref dareaptr[0], ref darea_indptr[0]);
							display_response_code(ctx, dareaptr[0], darea_indptr[0], errors);
							break;
						case 1814u:
							display_comm_error(ctx, get_comm_error(ctx));
							break;
						case 1812u:
							get_dds_error(ctx, rspCodeMsg, 256);
							get_acknowledgement(ctx, rspCodeMsg, hErrors, dErrors, 0);
							break;
						default:
							break;
					}
					method_abort(ctx, "Set to OOS;Abort");
				}
			}
			catch (ThreadAbortException thrAbrtEx)
			{
				// Thread.ResetAbort cancels the pending thread abort, which the runtime would
				// otherwise raise again at the end of this catch block. The abort is then recorded
				// in m_Aborting and reported through EmitError with the exception message.
				Thread.ResetAbort();
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.OUTPUT:  " + thrAbrtEx.Message);
			}
			catch (Exception e)
			{
				// Any other exception is handled the same way. Its message is reported and
				// m_Aborting is set, but the exception itself is not rethrown here.
				ctx.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.OUTPUT:  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on every exit from the try, normal or not, before the abort
				// flag is checked.
				ctx.TerminateMethod();
			}

			// After termination, a recorded abort becomes a plain Exception for the caller. The
			// caught exception's type and stack trace are not passed on; only its message went to
			// EmitError.
			if (ctx.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

	}


}
