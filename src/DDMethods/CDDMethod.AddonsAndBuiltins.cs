/*
 * Implements DD-method bodies and the runtime helpers they call, as static members of the partial
 * CDDMethod class. Each method body builds a CDDMethodContext from the attribute computation and
 * runs its steps through builtins such as get_unsigned_value, put_unsigned_value, send_value and
 * read_value. On any exception a method body marks the context as aborting, reports through
 * DeviceInteraction.EmitError, terminates the context in finally and then throws a plain Exception
 * to its caller. The builtins here keep their state in that context: abort flags, the abort-method
 * list, the exit action and the m_ParamBackup list that assign fills and ResetToBackup replays.
 * Conversion helpers turn null-terminated buffers into strings and back, map item and member ids
 * to parameter indices, and translate return codes into text.
 */
namespace DeviceDriver.DDMethods
{
	using System;
	using DeviceDriver.Types;
	
	using global::Types;

	using DeviceDriver.AttributeComputation;
	using DeviceDriver.AttributeIdTable;

	/// <summary>
	/// Common basetype for all DD-Methods
	/// </summary>
	public partial class CDDMethod 
	{
		#region c DD-Method functions

		/// <summary>
		/// Runs up to six identical blocks, one per item id 109, 149, 157, 161, 117 and 133. Each
		/// block is gated by its own flag item. It remembers the TARGET member, writes eOOS to
		/// TARGET and sends it, then polls ACTUAL until it reads back eOOS. If ACTUAL never
		/// matches, it aborts with a message naming the block. Otherwise it puts the remembered
		/// TARGET value back.
		/// </summary>
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr,
			  eOnOfflineIdx OnOffl)
		{
			// The as-cast yields null when me is not a CProducerConsumer, and that null is what
			// the context receives.
			CProducerConsumer prodcons = me as CProducerConsumer;
			// The quoted method name given here is repeated verbatim in both EmitError messages
			// below.
			CDDMethodContext __DDC__Context = new CDDMethodContext(prodcons, attr,
				OnOffl,
				"__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
			try
			{
				byte eOOS;
				uint Loop;
				uint Retry;
				// The same eOOS value is both written to every TARGET and compared against every
				// ACTUAL read.
				eOOS = 128;


			
		
	
				// Both abort flags are set before the first device access, so they already apply
				// to every read_value and send_value in the blocks below.
				abort_on_all_comm_errors(__DDC__Context);
				abort_on_all_response_codes(__DDC__Context);
		 
				uint ddc_ii0;
				uint ddc_ii1;
				int ddc_int5 = 0;
				sbyte[] ddc_string6 = new sbyte[256];
				uint ddc_id7; 
				uint ddc_mid7;
				uint ddc_if8 = 0;

					// The flag item 277 is read with member 0. Only the exact value 1 runs the
					// first block; 0 or any other value skips it.
					get_unsigned_value(__DDC__Context, __ddc__item_id(277), 0, ref ddc_if8);
					if(ddc_if8==1)
					{
						ddc_id7 = __ddc__item_id(109);
						ddc_mid7 = __ddc__member_id(eUsedMemberIds.TARGET);
						ddc_ii0 = 0;
						// The current TARGET is captured before it is overwritten, because it is
						// needed again when TARGET is put back after the ACTUAL check.
						get_unsigned_value(__DDC__Context, ddc_id7, ddc_mid7, ref ddc_ii0);

						put_unsigned_value(__DDC__Context, ddc_id7 , ddc_mid7, eOOS);

					
						// ddc_id7 and ddc_mid7 still hold item 109 and member TARGET here. The
						// next lines repoint them to member ACTUAL for polling.
						send_value(__DDC__Context, ddc_id7, ddc_mid7);
						Loop = 0;
						Retry = 3;
						ddc_id7 = __ddc__item_id(109);
						ddc_mid7 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii1 = 0;
						// Loop++ is compared before it increments, so the reads happen at Loop
						// values 0, 1 and 2: at most three. For example, if the second read
						// returns eOOS, the loop ends after two reads. ddc_ii1 starts at 0, which
						// differs from eOOS (128), so at least one read always occurs.
						while ( (Loop++ < Retry)&&(ddc_ii1!=eOOS))
						{
							// read_value fetches ACTUAL from the device each pass.
							// get_unsigned_value then copies that value into ddc_ii1 for the loop
							// test.
							read_value(__DDC__Context, ddc_id7, ddc_mid7);
							get_unsigned_value(__DDC__Context, ddc_id7, ddc_mid7, ref ddc_ii1);
						}
						// Reached after the third unsuccessful read. The block's name string (item
						// 264) is fetched only for the abort message.
						if( ddc_ii1 != eOOS)
						{
							// ddc_int5 starts at 0 and is passed by ref together with the 256-byte
							// buffer. __ddc__ToString then cuts the text at the first zero byte.
							get_string_value(__DDC__Context, __ddc__item_id(264), 0, ddc_string6, ref ddc_int5);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string6, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						// Uses put_unsigned_value with item 109 and member TARGET and is not
						// followed by send_value in this method. ddc_mid7 now holds ACTUAL, which
						// is why the member id is rebuilt here.
						put_unsigned_value(__DDC__Context, ddc_id7 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii0);

						// save_on_exit is called once per executed block and once more after all
						// blocks.
						save_on_exit(__DDC__Context);
					}



				// Second block, with the same steps as the first: flag item 594, block item 149,
				// name item 581.
				uint ddc_ii9;
				uint ddc_ii10;
				int ddc_int14 = 0;
				sbyte[] ddc_string15 = new sbyte[256];
				uint ddc_id16; 
				uint ddc_mid16;
				uint ddc_if17 = 0;

					get_unsigned_value(__DDC__Context, __ddc__item_id(594), 0, ref ddc_if17);
					if(ddc_if17==1)
					{
					ddc_id16 = __ddc__item_id(149);
					ddc_mid16 = __ddc__member_id(eUsedMemberIds.TARGET);
					ddc_ii9 = 0;
					get_unsigned_value(__DDC__Context, ddc_id16, ddc_mid16, ref ddc_ii9);

						put_unsigned_value(__DDC__Context, ddc_id16 , ddc_mid16, eOOS);

					
						send_value(__DDC__Context, ddc_id16, ddc_mid16);
						Loop = 0;
						Retry = 3;
						ddc_id16 = __ddc__item_id(149);
						ddc_mid16 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii10 = 0;
						while ( (Loop++ < Retry)&&(ddc_ii10!=eOOS))
						{
							read_value(__DDC__Context, ddc_id16, ddc_mid16);
							get_unsigned_value(__DDC__Context, ddc_id16, ddc_mid16, ref ddc_ii10);
						}
						if( ddc_ii10 != eOOS)
						{
							get_string_value(__DDC__Context, __ddc__item_id(581), 0, ddc_string15, ref ddc_int14);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string15, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						put_unsigned_value(__DDC__Context, ddc_id16 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii9);

						save_on_exit(__DDC__Context);
					}



				// Third block: flag item 637, block item 157, name item 624.
				uint ddc_ii18;
				uint ddc_ii19;
				int ddc_int23 = 0;
				sbyte[] ddc_string24 = new sbyte[256];
				uint ddc_id25; 
				uint ddc_mid25;
				uint ddc_if26 = 0;

					get_unsigned_value(__DDC__Context, __ddc__item_id(637), 0, ref ddc_if26);
					if(ddc_if26==1)
					{
					ddc_id25 = __ddc__item_id(157);
					ddc_mid25 = __ddc__member_id(eUsedMemberIds.TARGET);
					ddc_ii18 = 0;
					get_unsigned_value(__DDC__Context, ddc_id25, ddc_mid25, ref ddc_ii18);

						put_unsigned_value(__DDC__Context, ddc_id25 , ddc_mid25, eOOS);

					
						send_value(__DDC__Context, ddc_id25, ddc_mid25);
						Loop = 0;
						Retry = 3;
						ddc_id25 = __ddc__item_id(157);
						ddc_mid25 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii19 = 0;
						while ( (Loop++ < Retry)&&(ddc_ii19!=eOOS))
						{
							read_value(__DDC__Context, ddc_id25, ddc_mid25);
							get_unsigned_value(__DDC__Context, ddc_id25, ddc_mid25, ref ddc_ii19);
						}
						if( ddc_ii19 != eOOS)
						{
							get_string_value(__DDC__Context, __ddc__item_id(624), 0, ddc_string24, ref ddc_int23);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string24, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						put_unsigned_value(__DDC__Context, ddc_id25 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii18);

						save_on_exit(__DDC__Context);
					}



				// Fourth block: flag item 679, block item 161, name item 666.
				uint ddc_ii27;
				uint ddc_ii28;
				int ddc_int32 = 0;
				sbyte[] ddc_string33 = new sbyte[256];
				uint ddc_id34; 
				uint ddc_mid34;
				uint ddc_if35 = 0;

					get_unsigned_value(__DDC__Context, __ddc__item_id(679), 0, ref ddc_if35);
					if(ddc_if35==1)
					{
					ddc_id34 = __ddc__item_id(161);
					ddc_mid34 = __ddc__member_id(eUsedMemberIds.TARGET);
					ddc_ii27 = 0;
					get_unsigned_value(__DDC__Context, ddc_id34, ddc_mid34, ref ddc_ii27);

						put_unsigned_value(__DDC__Context, ddc_id34 , ddc_mid34, eOOS);

					
						send_value(__DDC__Context, ddc_id34, ddc_mid34);
						Loop = 0;
						Retry = 3;
						ddc_id34 = __ddc__item_id(161);
						ddc_mid34 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii28 = 0;
						while ( (Loop++ < Retry)&&(ddc_ii28!=eOOS))
						{
							read_value(__DDC__Context, ddc_id34, ddc_mid34);
							get_unsigned_value(__DDC__Context, ddc_id34, ddc_mid34, ref ddc_ii28);
						}
						if( ddc_ii28 != eOOS)
						{
							get_string_value(__DDC__Context, __ddc__item_id(666), 0, ddc_string33, ref ddc_int32);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string33, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						put_unsigned_value(__DDC__Context, ddc_id34 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii27);

						save_on_exit(__DDC__Context);
					}


				// Fifth block: flag item 465, block item 117, name item 358.
				uint ddc_ii36;
				uint ddc_ii37;
				int ddc_int41 = 0;
				sbyte[] ddc_string42 = new sbyte[256];
				uint ddc_id43; 
				uint ddc_mid43;
				uint ddc_if44 = 0;

					get_unsigned_value(__DDC__Context, __ddc__item_id(465), 0, ref ddc_if44);
					if(ddc_if44==1)
					{
					ddc_id43 = __ddc__item_id(117);
					ddc_mid43 = __ddc__member_id(eUsedMemberIds.TARGET);
					ddc_ii36 = 0;
					get_unsigned_value(__DDC__Context, ddc_id43, ddc_mid43, ref ddc_ii36);

						put_unsigned_value(__DDC__Context, ddc_id43 , ddc_mid43, eOOS);

					
						send_value(__DDC__Context, ddc_id43, ddc_mid43);
						Loop = 0;
						Retry = 3;
						ddc_id43 = __ddc__item_id(117);
						ddc_mid43 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii37 = 0;
						while ( (Loop++ < Retry)&&(ddc_ii37!=eOOS))
						{
							read_value(__DDC__Context, ddc_id43, ddc_mid43);
							get_unsigned_value(__DDC__Context, ddc_id43, ddc_mid43, ref ddc_ii37);
						}
						if( ddc_ii37 != eOOS)
						{
							get_string_value(__DDC__Context, __ddc__item_id(358), 0, ddc_string42, ref ddc_int41);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string42, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						put_unsigned_value(__DDC__Context, ddc_id43 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii36);

						save_on_exit(__DDC__Context);
					}



				// Sixth block: flag item 464, block item 133, name item 451. Loop and Retry are
				// shared by all blocks and reset at each block's start.
				uint ddc_ii45;
				uint ddc_ii46;
				int ddc_int50 = 0;
				sbyte[] ddc_string51 = new sbyte[256];
				uint ddc_id52; 
				uint ddc_mid52;
				uint ddc_if53 = 0;

					get_unsigned_value(__DDC__Context, __ddc__item_id(464), 0, ref ddc_if53);
					if(ddc_if53==1)
					{
					ddc_id52 = __ddc__item_id(133);
					ddc_mid52 = __ddc__member_id(eUsedMemberIds.TARGET);
					ddc_ii45 = 0;
					get_unsigned_value(__DDC__Context, ddc_id52, ddc_mid52, ref ddc_ii45);

						put_unsigned_value(__DDC__Context, ddc_id52 , ddc_mid52, eOOS);

					
						send_value(__DDC__Context, ddc_id52, ddc_mid52);
						Loop = 0;
						Retry = 3;
						ddc_id52 = __ddc__item_id(133);
						ddc_mid52 = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ddc_ii46 = 0;
						while ( (Loop++ < Retry)&&(ddc_ii46!=eOOS))
						{
							read_value(__DDC__Context, ddc_id52, ddc_mid52);
							get_unsigned_value(__DDC__Context, ddc_id52, ddc_mid52, ref ddc_ii46);
						}
						if( ddc_ii46 != eOOS)
						{
							get_string_value(__DDC__Context, __ddc__item_id(451), 0, ddc_string51, ref ddc_int50);
							method_abort(__DDC__Context, "Block \"" + __ddc__ToString(ddc_string51, "") + "\" (parBlock parInstance) can not be set to OOS.");
						}
						put_unsigned_value(__DDC__Context, ddc_id52 , __ddc__member_id(eUsedMemberIds.TARGET), ddc_ii45);

						save_on_exit(__DDC__Context);
					}

				// Reached even when no flag equals 1, so save_on_exit runs at least once whenever
				// the try body completes.
				save_on_exit(__DDC__Context);
			}





			catch(System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort. Without it, the runtime would
				// rethrow the abort at the end of this catch and skip the code after finally.
				System.Threading.Thread.ResetAbort();
				__DDC__Context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE" + ":  " + e.Message);
			}

			catch(Exception e)
			{
				// Any other exception raised in the try body lands here. The method then counts as
				// aborted, without ResetAbort.
				__DDC__Context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE" +":  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on success, on abort and on error alike, before the
				// aborting flag is examined.
				__DDC__Context.TerminateMethod();
			}

			// The abort is turned into a plain Exception only after the context is terminated, so
			// the caller sees a failure but not the original exception type.
			if(__DDC__Context.m_Aborting)
				throw new Exception("Method Aborted !!!");
			
	 
			return;
		}


		/// <summary>
		/// Reads manufacturer id, device type and device revision one after another (items 215,
		/// 216, 217). Each is compared with the __DDC__DD_* value for the context, stopping at the
		/// first failed read or mismatch. The resulting code is stored in item 727. Every result
		/// other than passed is reported through __DDC__FDTErrorMessage2.
		/// </summary>
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr,
			  eOnOfflineIdx OnOffl)
		{
			CProducerConsumer prodcons = me as CProducerConsumer;
			CDDMethodContext __DDC__Context = new CDDMethodContext(prodcons, attr,
				OnOffl,
				"__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
			try
			{
				byte IDENT_CHECK_RESULT = 0;		
				byte IDENT_CHECK_PASSED = 0;		
				byte IDENT_CHECK_MANUFACTURER_ID_MISMATCH = 0;		
				byte IDENT_CHECK_DEVICE_TYPE_MISMATCH = 0;		
				byte IDENT_CHECK_DEVICE_REVISION_MISMATCH = 0;		
				byte IDENT_CHECK_FAILED = 0;		
				byte IDENT_CHECK_USER_ABORT = 0;		
				
				int ERROR_CODE_OF_FAILED_READ = 0;
				
				int ERROR_CODE;
				
				// The result codes are 1 passed, 2 manufacturer mismatch, 3 type mismatch, 4
				// revision mismatch, 5 failed and 6 user abort. The numbers are set here rather
				// than at declaration.
				IDENT_CHECK_PASSED = 1;		
				IDENT_CHECK_MANUFACTURER_ID_MISMATCH = 2;		
				IDENT_CHECK_DEVICE_TYPE_MISMATCH = 3;		
				IDENT_CHECK_DEVICE_REVISION_MISMATCH = 4;		
				IDENT_CHECK_USER_ABORT = 6;		
				IDENT_CHECK_FAILED = 5;		
				
				// Only a read_value return equal to this value is treated as a failed read. Any
				// other return value proceeds to the comparison.
				ERROR_CODE_OF_FAILED_READ = 1814;		
				
				// save_on_exit is called before any device read, so it is already in effect if an
				// exception occurs below.
				save_on_exit(__DDC__Context);
				
				// FAILED is the starting value, so every path that does not assign a result
				// explicitly reports failure.
				IDENT_CHECK_RESULT = IDENT_CHECK_FAILED;

				byte ddc_ii0 = 0;
				uint ddc_ii1 = 0;
				uint ddc_ii2 = 0;
				uint ddc_ii3 = 0;

					// If item 728 already holds USER_ABORT (6), that value becomes the result and
					// no device read is attempted.
					get_unsigned_value(__DDC__Context, __ddc__item_id(728), 0, ref ddc_ii0);
					if(ddc_ii0==IDENT_CHECK_USER_ABORT)
						IDENT_CHECK_RESULT = ddc_ii0;
					else
					{
						// read_value fetches the value from the device and returns a code.
						// get_unsigned_value then reads the fetched value for comparison.
						ERROR_CODE = read_value(__DDC__Context, __ddc__item_id(215), 0);
						if( ERROR_CODE == ERROR_CODE_OF_FAILED_READ)
							IDENT_CHECK_RESULT = IDENT_CHECK_FAILED;
						else
						{
							get_unsigned_value(__DDC__Context, __ddc__item_id(215), 0, ref ddc_ii1);
							// Example: if the manufacturer matches but item 216 differs from
							// __DDC__DD_DEV_TYPE, the result is 3 and item 217 is never read.
							if( ddc_ii1 != __DDC__DD_MANUFAC_ID(__DDC__Context))
								IDENT_CHECK_RESULT = IDENT_CHECK_MANUFACTURER_ID_MISMATCH;
							else
							{
								ERROR_CODE = read_value(__DDC__Context, __ddc__item_id(216), 0);
								if( ERROR_CODE == ERROR_CODE_OF_FAILED_READ)
									IDENT_CHECK_RESULT = IDENT_CHECK_FAILED;
								else
								{
									get_unsigned_value(__DDC__Context, __ddc__item_id(216), 0, ref ddc_ii2);
									if( ddc_ii2 != __DDC__DD_DEV_TYPE(__DDC__Context))
										IDENT_CHECK_RESULT = IDENT_CHECK_DEVICE_TYPE_MISMATCH;
									else
									{
										ERROR_CODE = read_value(__DDC__Context, __ddc__item_id(217), 0);
										if( ERROR_CODE == ERROR_CODE_OF_FAILED_READ)
											IDENT_CHECK_RESULT = IDENT_CHECK_FAILED;
										else
										{
											get_unsigned_value(__DDC__Context, __ddc__item_id(217), 0, ref ddc_ii3);
											if( ddc_ii3 != __DDC__DD_DEV_REV(__DDC__Context))
												IDENT_CHECK_RESULT = IDENT_CHECK_DEVICE_REVISION_MISMATCH;
											else
												IDENT_CHECK_RESULT = IDENT_CHECK_PASSED;
										} 
									}
								}
							}
						}
					}

					// The result is written to item 727 on every path, including passed, before
					// any message is built.
					put_unsigned_value(__DDC__Context, __ddc__item_id(727), 0, IDENT_CHECK_RESULT);

					// Every outcome except PASSED, including USER_ABORT, is reported.
					if(IDENT_CHECK_RESULT!=IDENT_CHECK_PASSED)
					{
						int ddc_int7;
						sbyte[] ddc_string8 = new sbyte[255];
						sbyte[] ddc_string9 = new sbyte[10240];
						// The status string is taken from item 727's own status definition for the
						// result value, with at most 255 bytes.
						get_status_string(__DDC__Context, __ddc__item_id(727), 0, IDENT_CHECK_RESULT, ddc_string8, 255);
						ddc_int7 = 10240;
						// ddc_int7 is set to the 10240-byte buffer size before the call and passed
						// by ref.
						get_string_value(__DDC__Context, __ddc__item_id(729), 0, ddc_string9, ref ddc_int7);
						__DDC__FDTErrorMessage2(__DDC__Context, ddc_string8, ddc_string9);
					}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__DDC__Context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK" + ":  " + e.Message);
			}

			catch(Exception e)
			{
				__DDC__Context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK" +":  " + e.Message);
			}
			finally
			{
				__DDC__Context.TerminateMethod();
			}

			if(__DDC__Context.m_Aborting)
				throw new Exception("Method Aborted !!!");
			
	 
			return;
		}
		#endregion

		/// <summary>
		/// Records the first-seen bytes of an item/member pair in m_ParamBackup. If the pair is
		/// already present, the call does nothing. A second assign to the same destination
		/// therefore keeps the value from before the first assign, not the intermediate one.
		/// </summary>
		static private void AppendToBackup(CDDMethodContext context, 
			uint itemId, uint memberId, byte[] value)
		{
			// vorher nachsehen, ob dieser Eintrag bereits gespeichert ist!
			bool IsBackedUp = false;
			// Linear search over the list. Entries are compared by both itemId and memberId, so
			// the same item with another member counts as a separate entry.
			for (int i=0; i<context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup)context.m_ParamBackup[i];
				if (backup.itemId == itemId && 
						backup.memberId == memberId)
				{
					IsBackedUp = true;
					break;
				}
			}
			if (!IsBackedUp)
			{
				// original value speichern als Backup
				CParamBackup backup = new CParamBackup(itemId, memberId, value);
				context.m_ParamBackup.Add(backup);
			}
		}
		/// <summary>
		/// Removes only the first entry matching both ids. A pair that was never backed up leaves
		/// the list unchanged.
		/// </summary>
		static private void RemoveFromBackup(CDDMethodContext context, 
			uint itemId, uint memberId)
		{
			for (int i=0; i<context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup)context.m_ParamBackup[i];
				if (backup.itemId == itemId && 
					backup.memberId == memberId)
				{
					context.m_ParamBackup.RemoveAt(i);
					break;
				}
			}
		}
		/// <summary>
		/// Writes every stored backup back into its parameter value, in the order the entries were
		/// added. The list itself is not cleared here.
		/// </summary>
		static private void ResetToBackup(CDDMethodContext context)
		{
			for (int i=0; i<context.m_ParamBackup.Count; i++)
			{
				CParamBackup backup = (CParamBackup)context.m_ParamBackup[i];
				int Index;
				// The item/member pair is mapped back to a parameter index the same way assign
				// mapped it when the entry was created.
				eParamIdx param = CDDMethod.mapItemXMember2Param(backup.itemId, backup.memberId, 
					out Index);
				IParamValue paramvalue = 
					context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, 
					context.m_OnOffl);
				int offs = 0;
				// offs starts at 0 for each entry, so every backup is written from the first byte
				// of its stored array.
				paramvalue.SetValueBytes(backup.value, ref offs);
			}
		}

		#region helper functions

		/// <summary>
		/// Converts a method value to text. Byte and sbyte arrays are read as zero-terminated code
		/// page 1252 strings. Numbers use Format, and infinities get fixed labels. A null o fails
		/// every is-test and reaches o.ToString() in the last branch, which throws
		/// NullReferenceException.
		/// </summary>
		static string __ddc__ToString(object o, string Format)
		{
			string res = null;
			if(o is Byte[])
			{
				byte[] barr = (byte[])o;
				int i=0;
				// Achtung alle Zeichen vor der ersten Null selektieren
				for (i=0; i<barr.Length; i++)
				{
					if (barr[i]==0)		// Endekriterium gefunden
						break;
				}
				// Example: bytes 41 42 00 43 (hex) give i = 2 and the result "AB". Everything
				// after the first zero is ignored. An array without a zero is decoded in full.
				res = System.Text.Encoding.GetEncoding(1252).GetString(barr, 0, i);
			}	
			else if(o is SByte[])
			{
				sbyte[] sbarr = (sbyte[])o;
				byte[] barr = new byte[sbarr.Length];
				int i=0;
				// Achtung alle Zeichen vor der ersten Null selektieren
				for (i=0; i<sbarr.Length; i++)
				{
					if (sbarr[i]==0)		// Endekriterium gefunden
						break;
					// The cast maps negative sbytes to 128–255 (for example −1 becomes 255), so
					// code page 1252 decodes the original byte value.
					barr[i] = (byte)sbarr[i];
				}
				// sieht komisch aus, aber es müssen ASCII Zeichen konvertiert werden!
				res = System.Text.Encoding.GetEncoding(1252).GetString(barr, 0, i);
			}
			else if(o is Int16)
				res = ((Int16)o).ToString(Format);
			else if(o is UInt16)
				res = ((UInt16)o).ToString(Format);
			else if(o is Int32)
				res = ((Int32)o).ToString(Format);
			else if(o is UInt32)
				res = ((UInt32)o).ToString(Format);
			else if(o is Int64)
				res = ((Int64)o).ToString(Format);
			else if(o is UInt64)
				res = ((UInt64)o).ToString(Format);
			else if(o is Single)
			{
				res = ((Single)o).ToString(Format);
				// Infinities override the formatted text. NaN is not handled here and keeps
				// whatever ToString(Format) produced.
				if (Single.IsNegativeInfinity((float)o))
					res = "IEEE: -INFINITE";
				if (Single.IsPositiveInfinity((float)o))
					res = "IEEE: +INFINITE";
			}
			else if(o is Double)
			{
				res = ((Double)o).ToString(Format);
				if (Double.IsNegativeInfinity((double)o))
					res = "IEEE: -INFINITE";
				if (Double.IsPositiveInfinity((double)o))
					res = "IEEE: +INFINITE";
			}
			else if(o is Boolean)
				res = ((Boolean)o).ToString();
			else if(o is String)
				res = (String)o;
			else
				res = o.ToString();
			return res;
		}

		/// <summary>
		/// Encodes src into dst as a zero-terminated code page 1252 string. It returns true if the
		/// whole string fit and false if it was truncated.
		/// </summary>
		static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen)
		{
			bool res;
			// One position is reserved for the terminator. Example: dst of length 10 with maxlen 5
			// gives n = 4.
			int n = System.Math.Min(dst.Length, maxlen) - 1;
			
			System.Text.Encoding.GetEncoding(1252).GetBytes(src, 0, System.Math.Min(n, src.Length), dst, 0);

			// With n = 4 and src "HELLO", only "HELL" is encoded, dst[4] becomes 0 and the result
			// is false. A three-character src is copied whole, terminated at dst[3], and returns
			// true.
			if (n < src.Length)
			{
				dst[n] = (byte)'\x00';
				res = false;     
			}
			else
			{
				dst[src.Length] = (byte)'\x00';
				res = true;
			}
			return res;
		}
		/// <summary>
		/// Converts each char with Convert.ToByte, which throws OverflowException for chars above
		/// 255. When n equals src.Length, all n characters are copied and false is still returned;
		/// true comes only when n exceeds src.Length.
		/// </summary>
		static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen)
		{
			bool res;
			int n = System.Math.Min(dst.Length, maxlen) - 1;
			if (n > src.Length)
			{
				for (int i=0;i<src.Length;i++)
				{
					byte b = System.Convert.ToByte(src[i]);
					// sieht komisch aus, aber es müssen ASCII Zeichen konvertiert werden!
					dst[i] = (sbyte)b;
				}
				dst[src.Length] = 0;
				res = true;
			}
			else
			{
				for (int i=0;i<n;i++)
				{
					byte b = System.Convert.ToByte(src[i]);
					// sieht komisch aus, aber es müssen ASCII Zeichen konvertiert werden!
					dst[i] = (sbyte)b;
				}
				dst[n] = 0;
				res = false;
			}

			return res;
		}

		/// <summary>
		/// Same as the two-argument overload with an empty format string.
		/// </summary>
		static string __ddc__ToString(object o)
		{
			return __ddc__ToString(o, "");
		}

		static uint __ddc__item_id(uint itemid)
		{
			return (uint)itemid;
		}

		static uint __ddc__member_id(eUsedMemberIds memberid)
		{
			return (uint)memberid;
		}
		
		/// <summary>
		/// Maps an item/member pair to a parameter index. Members ACTUAL and TARGET are resolved
		/// through fixed tables for item ids 109, 117, 133, 149, 157 and 161; any other item id
		/// gives noParamIdx and Index −1. Any other member id is used as Index and resolved through
		/// the attribute-id table.
		/// </summary>
		static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
		{
			eParamIdx param = eParamIdx.noParamIdx;
			Index = -1;

			if (MemberID == (uint)eUsedMemberIds.ACTUAL) 
			{
				switch (ItemID)
				{
					case 109: 
						param = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					case 117: 
						param = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					case 133: 
						param = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					case 149: 
						param = eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					case 157: 
						param = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					case 161: 
						param = eParamIdx.idxParam_DISPTB_0_PARAM5_MODE_BLK2_ACTUAL; 
						break;
					default: 
						break;
				}
			}	
			
			else if (MemberID == (uint)eUsedMemberIds.TARGET)
			{
				switch (ItemID)
				{
					case 109: 
						param = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET; 
						break;
					case 117: 
						param = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET; 
						break;
					case 133: 
						param = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET; 
						break;
					case 149: 
						param = eParamIdx.idxParam_GTB_0_PARAM5_MODE_BLK1_TARGET; 
						break;
					case 157: 
						param = eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK1_TARGET; 
						break;
					case 161: 
						param = eParamIdx.idxParam_DISPTB_0_PARAM5_MODE_BLK1_TARGET; 
						break;
					default: 
						break;
				}
			}	
			else
			{
				// Member ids of Int32.MaxValue and above cannot fit the int Index, so they go to
				// CDeviceDriver.Fail. param stays noParamIdx unless Fail leaves the method.
				if (MemberID < Int32.MaxValue)
				{
					Index = (int)MemberID;
					// The item id is narrowed to short and looked up with READWRITE access. The
					// resulting attribute is then converted to its parameter index.
					eAttributeIdx attr = CAttributeIdTable.GetTLOAttributeId((short)ItemID,
						(byte)eAccessType.READWRITE);
					param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
				}
				else
					CDeviceDriver.Fail("unknown MEMBERID", log);
			}
			return param;
		}

		/// <summary>
		/// Maps a ddl RETURN_CODE value to a short English text.
		/// </summary>
		static string mapErrorCode2Text(uint errorCode)
		{
			string text;
			switch (errorCode)
			{
				case (uint)ddl.ddldefs.RETURN_CODE.SUCCESS:	text = "no error"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_INVALID_DESCRIPTOR: text = "invalid descriptor"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_NOT_FOUND: text = "not found"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_MULTIPLE:	text = "multiple"; break; 
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_TIMEOUT:	text = "timeout"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BAD_ARGUMENT:	text = "bad argument"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_RESOURCES:	text = "resources"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BUFFER_TOO_SMALL:text = "buf too small"; break;	
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_CONFIG_ERROR:	text = "config error"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SYMBOL_FILE_NOT_FOUND: text = "symbol file not found"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_CONCURRENCY_FULL:	text = "concurency full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_COMMUNICATION_ERROR:	text = "comm error"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBSOLETE_DESCRIPTOR:	text = "obsolete desc."; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SERVER_STATUS:	text = "server not responding"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBSOLETE_DEVICE:	text = "obsolete device"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_VCR_FULL:	text = "vcr full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_LINKAGE_FULL:	text = "linkage full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_TREND_FULL:	text = "trend full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_DEVICE_NOT_CLEARED:	text = "device not cleared"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_PUB_VCR_NO_CFG:		text = "pub vcr no configured"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_LAS_SCHED_FULL:	text = "las sched. full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_FB_SCHED_FULL:	text = "fb sched. full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_NOT_A_MASTER:	text = "device is not master"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SCHED_NOT_IN_DEVICE:	text = "sched. not in device"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_DD_LOOKUP_FAILED:	text = "DD lookup failed"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_DD_LOAD_FAILED:	text = "DD load failed"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_DD_NOT_SUPPORTED:	text = "DD type unsupported"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_INVALID_ORDINAL_NUMBER:	text = "ordinal num out of range"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SM_NOT_OPERATIONAL:	text = "sm not operational"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SM_NOT_INITIALIZED:	text = "sm not initialized"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_UNDEFINED_OBJECT:	text = "object undefined"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OUT_OF_MEMORY:	text = "device out of memory"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBJECT_STATE_CONFLICT:	text = "object state conflict"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ILLEGAL_PARAMETER:	text = "illegal parameter"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBJECT_ACCESS_DENIED:	text = "object access denied"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBJECT_ACCESS_UNSUPPORTED:	text = "object access unsupported"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ACCESS_ELEMENT_UNSUPPORTED:	text = "acc elem unsupported"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ILLEGAL_PARAMETER_VALUE:	text = "parameter check"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_EXCEEDS_LIMIT:	text = "exceed limit"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ILLEGAL_WRITE_MODE:	text = "wrong mode for request"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ILLEGAL_WRITE:	text = "write is prohibited"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ILLEGAL_WRITE_STATIC:	text = "data never writable"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BLOCK_INSTANTIATION_FAILURE:	text = "block instantiate failure"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BLOCK_DELETION_FAILURE:		text = "block delete failure"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ALARM_ACKNOWLEDGED:	text = "alarm acknowledged"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_SERVER_CONNECTION_LOST:	text = "server connection lost"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OTHER:	text = "other"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BAD_DEVICE_DATA:	text = "bad device data"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_TOO_MANY_ENTRIES_SPECIFIED:	text = "too many entries specified"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_PARTIAL_CONFIGURATION:	text = "partial config"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_DEVICE_CHANGED: text = "device changed"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_OBSOLETE_BLOCK:		text = "obsolte block"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_APPLICATION_UNREACHABLE: text = "application unreachable"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_VFD_CHANGED:	text = "vfd changed"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_NETWORK_DISTURBED:	text = "network disturbed"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ALREADY_EXECUTING:	text = "already executing"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_RUNTIME_ERROR:	text = "runtime error"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_BUFFER_TOO_LARGE:	text = "buf too large"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ASSEMBLY_OBJECT_FULL:	text = "assembly object full"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_INVALID_INTERFACE:	text = "invalid interface"; break;
				case (uint)ddl.ddldefs.RETURN_CODE.E_DDS_ACTION_OBJECTS_UNSUPPORTED:	text = "action objects unsupported"; break;
				// Unlisted codes yield an empty string rather than null.
				default:			text = ""; break;
			}
			return text;
		}

		#endregion

		#region standard builtins
		
		// simple helper functions
		static private void abort_on_all_comm_errors(CDDMethodContext context)
		{
			// This only sets a flag. Any effect comes from the code that reads the flag later.
			context.m_AbortOnAllCommErrors = true;
		}
		static private int abort_on_comm_error(CDDMethodContext context, uint error)
		{
			// Stores a single code, so a second call replaces the first. The result is always
			// BLTIN_SUCCESS.
			context.m_AbortOnCommErrors = error;
			return (int)eBIRC.BLTIN_SUCCESS;
		}
		static private void abort_on_all_response_codes(CDDMethodContext context)
		{
			context.m_AbortOnAllResponseCodes = true;
		}
		static private int abort_on_response_code(CDDMethodContext context, uint code)
		{
			context.m_AbortOnResponseCode = code;
			return (int)eBIRC.BLTIN_SUCCESS;
		}

		/// <summary>
		/// Appends without checking for duplicates, so the same method id can be listed more than
		/// once.
		/// </summary>
		static private int add_abort_method(CDDMethodContext context, uint method_id)
		{
			context.m_AbortMethods.Add(method_id);
			return (int)eBIRC.BLTIN_SUCCESS;
		}

		// Copies values from source parameter to destination parameter in the device.
		// The source and destination items must have the same storage format. 
		// src_id and src_member_id may be either a variable id or an item array id; 
		// dst_id and dst_member_id may be either a variable id or an item array id.
		static private int assign(CDDMethodContext context, 
			uint dst_id, uint dst_member_id, uint src_id, uint src_member_id)
		{
			// Copies the raw value bytes of the source parameter into the destination. This
			// happens only when both parameters report the same tParamType; otherwise nothing
			// changes and BLTIN_WRONG_DATA_TYPE is returned.
			eBIRC ret = eBIRC.BLTIN_SUCCESS;
			int Index;

			//	find the SourceParameter and get the type of the Source
			eParamIdx spIdx = CDDMethod.mapItemXMember2Param(src_id, src_member_id, 
				out Index);
			IParamValue sourceParam = 
				context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(spIdx, 
				context.m_OnOffl);
			tParamType SourceType = 
				context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(spIdx);

			//	find the DestinationParameter and get the type of the Destination
			int index1;
			eParamIdx dpIdx = CDDMethod.mapItemXMember2Param(dst_id, dst_member_id, 
				out index1);
			IParamValue destParam = 
				context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dpIdx, 
				context.m_OnOffl);
			tParamType DestinationType = 
				context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(dpIdx);

			// The destination's current bytes go to the backup before they are overwritten,
			// because after SetValueBytes the original value would be lost and ResetToBackup could
			// not restore it.
			if (SourceType == DestinationType)
			{
				// für jede festgelegte Variable muss vorher der Original-Wert...
				AppendToBackup(context, dst_id, dst_member_id, destParam.GetValueBytes());
				int offs = 0;
				byte[] value = sourceParam.GetValueBytes();
				destParam.SetValueBytes(value, ref offs);
			}
			else
				ret = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (int)ret;
		}

		/// <summary>
		/// Shows an optional prompt and blocks the calling thread for duration seconds, with the
		/// method status set to waitingTime. The status returns to running afterwards.
		/// </summary>
		static private int delayfor(CDDMethodContext context, 
			int duration, string prompt, 
			uint[] ids, uint[] indices, int id_count)
		{
			// Variablen initialisieren
			object[] reps_objs = new object[0];

			// Each id is resolved to its current value string. With indices null, member 0 is used
			// for every id. The strings fill prompt placeholders {0}, {1} and so on, in id order.
			if (id_count > 0)
			{
				reps_objs = new object[id_count];
				for (int i=0; i<id_count; i++)
				{
					int Index;
					eParamIdx spIdx = CDDMethod.mapItemXMember2Param(ids[i], 
						(indices != null ? indices[i] : 0), out Index);
					IParamValue paramvalue = 
						context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(spIdx, 
						context.m_OnOffl);
					reps_objs[i] = paramvalue.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime); 
			if (prompt != "")
			{
				// String.Format throws FormatException if the prompt names a placeholder index of
				// id_count or more.
				context.m_GUI.Prompt(String.Format(prompt, reps_objs));
				context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
			}
			// Sleeps in 100 ms steps: duration 3 gives 30 steps, about 3 s. A duration of 0 or
			// less skips the wait entirely.
			for (int i=0; i<duration*10; i++)
			{
				System.Threading.Thread.Sleep(100); // in 100 ms steps delay
			}
			// Dialog elements are hidden even when no prompt was shown.
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running); 
			return (int)eBIRC.BLTIN_SUCCESS;
		}

		/// <summary>
		/// Sets the exit action to discard. A later discard_on_exit or save_on_exit call overrides
		/// an earlier one, since only the last kind is stored.
		/// </summary>
		static private void discard_on_exit(CDDMethodContext context)
		{
			context.m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
		}

		/// <summary>
		/// Shows a fixed message for each known builtin code through SDKModule.Acknowledge and
		/// returns 0. This applies to error codes too, not only BLTIN_SUCCESS.
		/// </summary>
		static private int display_builtin_error(CDDMethodContext context, int error)
		{
			int ret = 0;
			string Message;
			switch (error)
			{
				case (int)eBIRC.BLTIN_SUCCESS:							 
					Message = "Success";												
					break; 
				case (int)eBIRC.BLTIN_NO_MEMORY:						
					Message = "Out of memory.";
					break; 
				case (int)eBIRC.BLTIN_BAD_ID:					
					Message = "Cannot find variable.";
					break; 
				case (int)eBIRC.BLTIN_VAR_NOT_FOUND:						
					Message = "Specified Item or Member ID does not exist.";
					break; 
				case (int)eBIRC.BLTIN_NO_DATA_TO_SEND:							 		
					Message = "No value to send to device.";
					break; 
				case (int)eBIRC.BLTIN_WRONG_DATA_TYPE:					 
					Message = "Wrong variable type for builtin.";
					break; 
				case (int)eBIRC.BLTIN_NO_RESP_CODES:					 
					Message = "Item type does not have response codes.";
					break; 
				case (int)eBIRC.BLTIN_BAD_METHOD_ID:					
					Message = "Invalid method ID.";
					break; 
				case (int)eBIRC.BLTIN_BUFFER_TOO_SMALL:					 
					Message = "Supplied buffer for starting string is too small.";
					break; 
				case (int)eBIRC.BLTIN_CANNOT_READ_VARIABLE:					 
					Message = "Cannot read the specified variable.";
					break; 
				case (int)eBIRC.BLTIN_INVALID_PROMPT:					 
					Message = "Bad prompt string.";
					break; 
				case (int)eBIRC.BLTIN_NO_LANGUAGE_STRING:						
					Message = "No valid string for current language.";
					break; 
				case (int)eBIRC.BLTIN_DDS_ERROR:							 
					Message = "A DDS error has occurred.";
					break; 
				case (int)eBIRC.BLTIN_FAIL_RESPONSE_CODE:
					Message = "Response code received from the device caused builtin to fail.";
					break; 
				case (int)eBIRC.BLTIN_FAIL_COMM_ERROR:	
					Message = "Communication error caused builtin to fail.";
					break; 
				case (int)eBIRC.BLTIN_NOT_IMPLEMENTED:			
					Message = "Builtin function not yet implemented.";
					break; 
				case (int)eBIRC.BLTIN_BAD_ITEM_TYPE:					 
					Message = "Wrong item type for builtin.";
					break; 
				case (int)eBIRC.BLTIN_VALUE_NOT_SET:					
					Message = "A variable with a DD Class of LOCAL has not been initialized before being used.";
					break; 
				// Example: a code missing from the list is shown as "unknown ErrorCode:" followed
				// by the number, and only this branch returns BLTIN_DDS_ERROR.
				default:
					Message = "unknown ErrorCode:" + error.ToString(); 
					ret =  (int)eBIRC.BLTIN_DDS_ERROR;
					break; 

			} 
			// The acknowledgement is requested for every code, including success.
			context.m_AttributeComputation.SDKModule.Acknowledge(Message);
			return ret;
		}

		/// <summary>
		/// Error 0 shows nothing and returns BLTIN_SUCCESS. Otherwise the error text is fetched
		/// into a 255-byte buffer and acknowledged.
		/// </summary>
		static private int display_comm_error(CDDMethodContext context, uint error)
		{
			eBIRC ret = eBIRC.BLTIN_SUCCESS;
			if (error != 0)
			{
				int size = 255;
				sbyte[] CommErrorString = new sbyte[size];
				// If fetching the text fails, that failure code is returned and no acknowledgement
				// is requested.
				ret = (eBIRC)get_comm_error_string(context, error, CommErrorString, size);
				if(ret == eBIRC.BLTIN_SUCCESS)
					ret = (eBIRC)get_acknowledgement(context, CommErrorString, null, null, 0);
			}
			return (int)ret;
		}
		#endregion
	}

}
