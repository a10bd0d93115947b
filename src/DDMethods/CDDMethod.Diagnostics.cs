/*
 * Runs an interactive diagnostics routine on a device block through the CDDMethod builtins. It
 * aborts if a locking value reads 33999. It makes sure the block's mode is 128, which the prompts
 * call Out of Service, and unlocks the parameters if needed. It then shows two error values, lets
 * the user keep or erase one and optionally send a reset code, and finally offers to relock and to
 * restore the mode. Steps share state through locals: item_ids and member_ids name the current
 * item, selection carries each menu answer, and lock_code and mode_changed decide whether the
 * closing relock and mode-restore steps run. Exceptions are caught, the context is always
 * terminated in finally, and an aborted run is rethrown to the caller as a plain Exception.
 */
using System;
using System.Threading;

namespace DeviceDriver.DDMethods {
#pragma warning disable
public partial class CDDMethod {

/// <summary>
/// Entry point for the DIAGTB.0.METHOD.DIAGNOSTICS method. It receives the attribute computation
/// object, the attribute index and the online/offline index, and hands all three to a new
/// CDDMethodContext that every builtin call below uses. It returns nothing, and throws after
/// cleanup if the run was aborted.
/// </summary>
internal static void DDMethod_attrIdx_DIAGTB_0_METHOD1_diagnostics_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
	// This cast runs before the try block, so an object that is not a CProducerConsumer throws
	// InvalidCastException straight to the caller, without TerminateMethod or an error message.
	DeviceDriver.AttributeComputation.CProducerConsumer this_ev = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
	// The context name is the same string used in both EmitError messages, so log lines and the
	// context refer to the method the same way.
	CDDMethodContext c = new CDDMethodContext(this_ev, attr, OnOffl, "DIAGTB.0.METHOD.DIAGNOSTICS");
	try {
		int selection = 0;
		int ddreturncode = 0;
		int repeat = 0;
		int mode_changed = 0;
		uint response_code = 0;
		// The builtins take item and member arrays plus a count. The empty pair is always passed
		// with count 0, and the item_ids/member_ids pair holds the one item being read, written or
		// shown in a {0} placeholder.
		uint[] empty_ids = new uint[1];
		uint[] empty_members = new uint[1];
		uint[] item_ids = new uint[1];
		uint[] member_ids = new uint[1];
		uint actual_mode = 0;
		uint lock_code = 0;
		uint parameter = 0;
		// Scratch buffer for get_dds_error. The length 256 passed there matches its size, and the
		// same buffer is then handed to get_acknowledgement to show the text.
		sbyte[] buffer = new sbyte[256];
		uint action = 0;
		uint resetvalue = 0;
		int write_actual = 0;
		int sel_flag = 0;
		// The separator's return code is stored but not checked; only the next read decides
		// whether to abort.
		ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
		// Item 622 with member 0 is read first to test for the local-operation lock. The same item
		// is read again later as lock_code.
		item_ids[0] = __ddc__item_id(622);
		member_ids[0] = 0;
		ddreturncode = read_value(c, item_ids[0], member_ids[0]);
		// Every nonzero builtin result goes through this block. For 1813, get_response_code
		// overwrites item_ids[0] and member_ids[0] through ref with the item it reports, and then
		// shows it. For 1814, the communication error is fetched and shown. For 1812, the error
		// text is copied into buffer and acknowledged. Any other code only gets
		// display_builtin_error. Each path ends in method_abort.
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// read_value and then get_unsigned_value on the same item and member is the pattern this
		// method uses whenever it needs a device value in a local.
		ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref parameter);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// Only the low 16 bits are compared, so a raw value of 0x10000 + 33999 still matches and
		// aborts.
		parameter &= 0xFFFF;
		// 33999 stops the method at once, with a warning that local operation holds the lock. No
		// mode change or unlock is attempted.
		if (parameter == 33999) {
			method_abort(c, "\x0D\x0A" + "        WARNING!\x0D\x0A" + "        The manufacturer parameters are\x0D\x0A" + "        locked by local operation!\x0D\x0A" + "        \x0D\x0A" + "        Method aborting\x0D\x0A" + "        ");
		}
		// Item 157 is read through its ACTUAL member into actual_mode. The same item is written
		// later through TARGET, so only the member id changes between those steps.
		item_ids[0] = __ddc__item_id(157);
		member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref actual_mode);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// Only the low byte is kept before the comparison with 128. For example, a raw 0x0180
		// becomes 0x80, which is 128, and the prompt is skipped.
		actual_mode &= 0xFF;
		// ddreturncode still holds the get_unsigned_value result here, so this block sees the same
		// value the previous check did.
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// The mode prompt appears only when the masked mode is not 128. A block already at 128
		// goes straight to the lock check, and mode_changed stays 0.
		if (actual_mode != 128) {
			ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
			// The menu text "Set to OOS;Abort" yields selection 1 or 2. Any other value matches no
			// case of the following switch, and the method continues without changing the mode.
			ddreturncode = select_from_menu(c, "\x0D\x0A" + "        WARNING!\x0D\x0A" + "        The Block is not in Out of Service mode.\x0D\x0A" + "        ", empty_ids, empty_members, 0, "Set to OOS;Abort", ref selection);
			if (ddreturncode != 0) {
				display_builtin_error(c, ddreturncode);
				if (ddreturncode == 1813) {
					get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
					display_response_code(c, item_ids[0], member_ids[0], response_code);
				} else if (ddreturncode == 1814) {
					display_comm_error(c, get_comm_error(c));
				} else if (ddreturncode == 1812) {
					get_dds_error(c, buffer, 256);
					get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
				}
				method_abort(c, "Set to OOS;Abort");
			}
			switch (selection) {
				case 1:
					// item_ids[0] still holds item 157 from the mode read, so only the member is
					// switched to TARGET before writing 0x0080.
					member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// Every device write here is a put_unsigned_value followed by a send_value on
					// the same item and member, each with its own error check.
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], 0x0080);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = send_value(c, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					// repeat counts the polling reads. Switching the member back to ACTUAL makes
					// the loop watch the mode the block reports instead of the target that was
					// written.
					repeat = 0;
					member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					if (write_actual == 1) {
						ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], 0x0080);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
						ddreturncode = send_value(c, item_ids[0], member_ids[0]);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
					}
					// Up to 15 reads of ACTUAL, with no wait between them in this code. The loop
					// ends as soon as the full unsigned value equals 0x0080.
					do {
						ddreturncode = read_value(c, item_ids[0], member_ids[0]);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
						ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref parameter);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
						// repeat rises after each read, so a match on the fifteenth read also
						// leaves repeat at 15.
						repeat++;
					} while (!((parameter == 0x0080) || (repeat >= 15)));
					// The flag is set whenever the poll loop finishes. It is what later enables
					// the restore-mode menu.
					mode_changed = 1;
					// With repeat at 15 this branch is taken even if the last read matched, as
					// traced above.
					if (repeat >= 15) {
						method_abort(c, "TIMEOUT ERROR\x0D\x0A" + "        The device is not responding.");
					}
					ddreturncode = display_message(c, "Set to OOS", empty_ids, empty_members, 0);
					break;
				case 2:
					method_abort(c, "\x0D\x0A" + "        Method aborting\x0D\x0A" + "        ");
					break;
			}
		}
		// Item 622 is read again, this time into lock_code. Its original value is kept so it can
		// be written back in the relock step.
		item_ids[0] = __ddc__item_id(622);
		member_ids[0] = 0;
		ddreturncode = read_value(c, item_ids[0], member_ids[0]);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref lock_code);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		lock_code &= 0xFFFF;
		// The values 33300, 2457 and 33123 skip the unlock prompt. Any other masked value starts
		// the unlock dialog, and the same three values later decide whether the relock menu
		// appears.
		switch (lock_code) {
			case 33300:
				break;
			case 2457:
				break;
			case 33123:
				break;
			default:
				ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
				repeat = 0;
				// edit_device_value lets the user enter a new value for item 622 member 0.
				// send_value then writes it, and get_unsigned_value reads back what the item now
				// holds.
				ddreturncode = edit_device_value(c, "\x0D\x0A" + "        WARNING!\x0D\x0A" + "        The manufacturer parameters are locked.\x0D\x0A" + "        Enter the code to unlock the parameters.\x0D\x0A" + "        ", empty_ids, empty_members, 0, item_ids[0], member_ids[0]);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
				ddreturncode = send_value(c, item_ids[0], member_ids[0]);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
				ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref parameter);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
				// Masked to 16 bits before comparison, as with lock_code.
				parameter &= 0xFFFF;
				// The first entry counts as attempt 1. The loop retries while repeat is at most 3,
				// so the user gets one first entry and three retries: repeat goes 1, 2, 3 and 4,
				// then the loop exits.
				repeat++;
				while (!((parameter == 33300) || ((parameter == 2457) || ((parameter == 33123) || (repeat > 3))))) {
					// Each retry repeats the edit, send and read-back sequence with a "not
					// correct" prompt, then masks and counts the attempt.
					ddreturncode = edit_device_value(c, "The code is not correct.\x0D\x0A" + "        Enter the code to unlock the parameters.\x0D\x0A" + "        ", empty_ids, empty_members, 0, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = send_value(c, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = get_unsigned_value(c, item_ids[0], member_ids[0], ref parameter);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					parameter &= 0xFFFF;
					repeat++;
				}
				// The abort happens only when the attempts ran out and the value read back is
				// still none of the three accepted values. An accepted value on the last retry
				// passes.
				if (repeat > 3 && parameter != 33300 && parameter != 2457 && parameter != 33123) {
					method_abort(c, "The code is not correct.\x0D\x0A" + "        Method aborting\x0D\x0A" + "        ");
				}
				break;
		}
		// Item 618 is read and then shown through the {0} placeholder. The count 1 makes
		// display_message take item_ids[0] and member_ids[0].
		item_ids[0] = __ddc__item_id(618);
		member_ids[0] = 0;
		ddreturncode = read_value(c, item_ids[0], member_ids[0]);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		ddreturncode = display_message(c, "present error: {0}", item_ids, member_ids, 1);
		ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
		// member_ids[0] is still 0 from the previous item, so only the item id changes for item
		// 619.
		item_ids[0] = __ddc__item_id(619);
		ddreturncode = read_value(c, item_ids[0], member_ids[0]);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		ddreturncode = display_message(c, "previous error: {0}", item_ids, member_ids, 1);
		ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
		item_ids[0] = __ddc__item_id(620);
		// The menu shows item 620's value in its prompt. The answer "keep" or "erase" comes back
		// as selection 1 or 2.
		ddreturncode = select_from_menu(c, "clear last error: {0}", item_ids, member_ids, 1, "keep;erase", ref selection);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// Selection maps to the value written: 1 gives 0 and 2 gives 1. A selection of 0 becomes
		// (uint)(-1), which is 4294967295, and falls to the default abort.
		action = (uint)(selection - 1);
		switch (action) {
			case 0:
				display_message(c, "keep", empty_ids, empty_members, 0);
				ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], action);
				break;
			case 1:
				display_message(c, "erase", empty_ids, empty_members, 0);
				ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], action);
				break;
			default:
				method_abort(c, "A undefined ERROR has occured!!\x0D\x0A" + "        \x0D\x0A" + "        Method aborting\x0D\x0A" + "        ");
				break;
		}
		// On the default branch no write was made, so this check sees the select_from_menu result
		// instead.
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// The chosen 0 or 1 is sent to item 620 whichever option was picked.
		ddreturncode = send_value(c, item_ids[0], member_ids[0]);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
		// Item 621 is the target of the reset write. sel_flag keeps the prompt looping until an
		// accepted value is entered.
		item_ids[0] = __ddc__item_id(621);
		sel_flag = 0;
		while (sel_flag == 0) {
			// action is reused as the local being edited, under the local name "ulval". Its value
			// from the keep/erase step, 0 or 1, is what the prompt starts from.
			ddreturncode = edit_local_value(c, "reset (0 - no reset)", empty_ids, empty_members, 0, "ulval", ref action);
			if (ddreturncode != 0) {
				display_builtin_error(c, ddreturncode);
				if (ddreturncode == 1813) {
					get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
					display_response_code(c, item_ids[0], member_ids[0], response_code);
				} else if (ddreturncode == 1814) {
					display_comm_error(c, get_comm_error(c));
				} else if (ddreturncode == 1812) {
					get_dds_error(c, buffer, 256);
					get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
				}
				method_abort(c, "Set to OOS;Abort");
			}
			// Only 33333, 33864 and 0 end the loop. Any other entry matches no case, shows nothing
			// and prompts again.
			switch (action) {
				// Both reset codes are written to item 621 as entered. Choosing 0 writes nothing.
				case 33333:
					display_message(c, "customer reset", empty_ids, empty_members, 0);
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], action);
					sel_flag = 1;
					break;
				case 33864:
					display_message(c, "total reset", empty_ids, empty_members, 0);
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], action);
					sel_flag = 1;
					break;
				case 0:
					display_message(c, "no reset", empty_ids, empty_members, 0);
					sel_flag = 1;
					break;
			}
		}
		// After the loop, ddreturncode holds the put_unsigned_value result for a reset code. For 0
		// it holds the edit_local_value result, which had to be 0 to reach the switch.
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
		// send_value runs only when a reset code was put, so an entry of 0 sends nothing to item
		// 621.
		if (action != 0) {
			ddreturncode = send_value(c, item_ids[0], member_ids[0]);
			if (ddreturncode != 0) {
				display_builtin_error(c, ddreturncode);
				if (ddreturncode == 1813) {
					get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
					display_response_code(c, item_ids[0], member_ids[0], response_code);
				} else if (ddreturncode == 1814) {
					display_comm_error(c, get_comm_error(c));
				} else if (ddreturncode == 1812) {
					get_dds_error(c, buffer, 256);
					get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
				}
				method_abort(c, "Set to OOS;Abort");
			}
		}
		// The relock offer runs only when lock_code was outside the three accepted values, which
		// is when the unlock dialog ran earlier.
		switch (lock_code) {
			case 33300:
				break;
			case 2457:
				break;
			case 33123:
				break;
			default:
				ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
				// YES returns selection 1 and NO returns 2. Any other value matches neither case,
				// and the lock is left as the user set it.
				ddreturncode = select_from_menu(c, "The parameters were locked before.\x0D\x0A" + "        Do you want to lock the parameters?\x0D\x0A" + "        ", empty_ids, empty_members, 0, "YES;NO", ref selection);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
				// item_ids[0] holds 621 after the reset step, so it is pointed back at 622 with
				// member 0 before the original lock_code is written.
				item_ids[0] = __ddc__item_id(622);
				member_ids[0] = 0;
				switch (selection) {
					case 1:
						// The value written back is the lock_code read before the unlock, masked
						// to 16 bits, so relocking restores that earlier value.
						ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], lock_code);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
						ddreturncode = send_value(c, item_ids[0], member_ids[0]);
						if (ddreturncode != 0) {
							display_builtin_error(c, ddreturncode);
							if (ddreturncode == 1813) {
								get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
								display_response_code(c, item_ids[0], member_ids[0], response_code);
							} else if (ddreturncode == 1814) {
								display_comm_error(c, get_comm_error(c));
							} else if (ddreturncode == 1812) {
								get_dds_error(c, buffer, 256);
								get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
							}
							method_abort(c, "Set to OOS;Abort");
						}
						ddreturncode = display_message(c, "YES", empty_ids, empty_members, 0);
						break;
					case 2:
						ddreturncode = display_message(c, "NO", empty_ids, empty_members, 0);
						break;
				}
				break;
		}
		// The restore menu appears only when this run switched the block to mode 128 earlier.
		if (mode_changed != 0) {
			ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
			// "AUTO;MANUAL;Stay in OOS" maps to selection 1 to 3, which becomes the value written
			// to item 157's TARGET member.
			ddreturncode = select_from_menu(c, "The mode was changed to OOS. Restore the mode.\x0D\x0A" + "        ", empty_ids, empty_members, 0, "AUTO;MANUAL;Stay in OOS", ref selection);
			if (ddreturncode != 0) {
				display_builtin_error(c, ddreturncode);
				if (ddreturncode == 1813) {
					get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
					display_response_code(c, item_ids[0], member_ids[0], response_code);
				} else if (ddreturncode == 1814) {
					display_comm_error(c, get_comm_error(c));
				} else if (ddreturncode == 1812) {
					get_dds_error(c, buffer, 256);
					get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
				}
				method_abort(c, "Set to OOS;Abort");
			}
			// Both ids are set again because the previous steps left item_ids[0] at 621 or 622.
			item_ids[0] = __ddc__item_id(157);
			member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
			// Selection 1 writes 8, shown as AUTO, selection 2 writes 16, shown as MANUAL, and
			// selection 3 writes 128, shown as OOS. Any other selection writes nothing, and
			// resetvalue stays 0.
			switch (selection) {
				case 1:
					resetvalue = 8;
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], resetvalue);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = send_value(c, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = display_message(c, "AUTO", empty_ids, empty_members, 0);
					break;
				case 2:
					resetvalue = 16;
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], resetvalue);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = send_value(c, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = display_message(c, "MANUAL", empty_ids, empty_members, 0);
					break;
				case 3:
					resetvalue = 128;
					ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], resetvalue);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = send_value(c, item_ids[0], member_ids[0]);
					if (ddreturncode != 0) {
						display_builtin_error(c, ddreturncode);
						if (ddreturncode == 1813) {
							get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
							display_response_code(c, item_ids[0], member_ids[0], response_code);
						} else if (ddreturncode == 1814) {
							display_comm_error(c, get_comm_error(c));
						} else if (ddreturncode == 1812) {
							get_dds_error(c, buffer, 256);
							get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
						}
						method_abort(c, "Set to OOS;Abort");
					}
					ddreturncode = display_message(c, "OOS", empty_ids, empty_members, 0);
					break;
			}
			if (write_actual == 1) {
				member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				ddreturncode = put_unsigned_value(c, item_ids[0], member_ids[0], resetvalue);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
				ddreturncode = send_value(c, item_ids[0], member_ids[0]);
				if (ddreturncode != 0) {
					display_builtin_error(c, ddreturncode);
					if (ddreturncode == 1813) {
						get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
						display_response_code(c, item_ids[0], member_ids[0], response_code);
					} else if (ddreturncode == 1814) {
						display_comm_error(c, get_comm_error(c));
					} else if (ddreturncode == 1812) {
						get_dds_error(c, buffer, 256);
						get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
					}
					method_abort(c, "Set to OOS;Abort");
				}
			}
		}
		// Only the return code of the completion message is checked. The separator before it is
		// not.
		ddreturncode = display_message(c, "------------------------------------------", empty_ids, empty_members, 0);
		ddreturncode = display_message(c, "\x0D\x0A" + "        method completed successfully\x0D\x0A" + "        ", empty_ids, empty_members, 0);
		if (ddreturncode != 0) {
			display_builtin_error(c, ddreturncode);
			if (ddreturncode == 1813) {
				get_response_code(c, ref response_code, ref item_ids[0], ref member_ids[0]);
				display_response_code(c, item_ids[0], member_ids[0], response_code);
			} else if (ddreturncode == 1814) {
				display_comm_error(c, get_comm_error(c));
			} else if (ddreturncode == 1812) {
				get_dds_error(c, buffer, 256);
				get_acknowledgement(c, buffer, empty_ids, empty_members, 0);
			}
			method_abort(c, "Set to OOS;Abort");
		}
	} catch (ThreadAbortException ex) {
		// Thread.ResetAbort cancels the pending thread abort, so the thread goes on through
		// finally and the aborting check instead of unwinding further.
		Thread.ResetAbort();
		c.m_Aborting = true;
		// The exception message is appended to the method name so the emitted error shows the
		// reason.
		me.DeviceInteraction.EmitError("abort DD-Method DIAGTB.0.METHOD.DIAGNOSTICS:  " + ex.Message);
	} catch (Exception ex) {
		// Any other exception is treated the same as an abort: the flag is set and the error is
		// emitted, without rethrowing here.
		c.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method DIAGTB.0.METHOD.DIAGNOSTICS:  " + ex.Message);
	} finally {
		// TerminateMethod runs on every path, whether the run completed, aborted or threw, before
		// the aborting check.
		c.TerminateMethod();
	}
	// Both catch branches set m_Aborting. This throw, made after cleanup, is how the caller learns
	// that the method did not complete.
	if (c.m_Aborting) {
		throw new Exception("Method Aborted !!!");
	}
	}
#pragma warning restore
}
}
