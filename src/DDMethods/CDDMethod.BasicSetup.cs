/*
 * Runs an interactive basic-setup sequence against a device block, one prompt or device access at
 * a time. It checks write protection and the block mode, offers to put the block out of service,
 * and asks for an unlock code when parameters are locked. It then lets the user edit date and
 * time, beam type, isotope and operating mode and, depending on the answers, measurement mode,
 * density unit and limits, pipe diameter and output damping. Every builtin call receives one
 * shared context, and a pair of single-element arrays names the item and member currently
 * addressed and is reused from step to step. Most failing builtin results go through the same
 * report-and-abort block. At the end it offers to relock the parameters and restore the block
 * mode, and any exception becomes an abort flag that is rethrown after the context is terminated.
 */
namespace DeviceDriver.DDMethods
{
// DD - Method  GTB.0.METHOD.BASIC_SETUP
	using System;
	using System.Threading;
	public partial class CDDMethod
	{
		/// <summary>
		/// The computation object passed in must also be a CProducerConsumer, because it is cast
		/// below. attr, OnOffl and the fixed method name go only into the context. Nothing is
		/// returned: results reach the device through the builtins, and an abort reaches the caller
		/// as an exception after cleanup.
		/// </summary>
		internal static void DDMethod_attrIdx_GTB_0_METHOD1_basic_setup_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx OnOffl)
		{
			#pragma warning disable 168
			#pragma warning disable 219
			DeviceDriver.AttributeComputation.CAttributeComputation     attrib = me;
			// The cast runs before the try block, so an object of any other type throws
			// InvalidCastException straight to the caller, with no abort message and no
			// TerminateMethod call.
			DeviceDriver.AttributeComputation.CProducerConsumer dd = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// Also built outside the try. Every builtin below receives Ctx, and the catch and
			// finally blocks use it to flag the abort and terminate the method.
			CDDMethodContext Ctx = new CDDMethodContext(dd, attr, OnOffl, "GTB.0.METHOD.BASIC_SETUP");
			try
			{
			// rslt receives each builtin's return value. Every check below treats 0 as success and
			// any other value as a failure code.
			int    rslt = 0;
			int    sel = 0;
			int    unit = 0;
			int    actop_mode = 0;
			int    set_to_oos = 0;
			// itm_id and subindex stay zero and are passed with a count of 0 to prompts that show
			// plain text. extra_ids and indices hold the single item and member being read or
			// written, and are passed with a count of 1 to prompts whose text carries a {0}
			// placeholder.
			uint[] itm_id = new uint[1];
			uint[] subindex = new uint[1];
			uint[] extra_ids = new uint[1];
			uint[] indices = new uint[1];
			// Filled only on the 1813 error path, where the response code for the failing item is
			// fetched and shown.
			uint    response_code = 0;
			uint    impl = 0;
			uint    wr_prot = 0;
			uint    loc_key = 0;
			uint    version = 0;
			uint    unit_type = 0;
			uint    ver_class = 0;
			// Buffer for the error text fetched on the 1812 path. The same 256 is passed to
			// get_dds_error as its length, and the buffer is then handed to get_acknowledgement so
			// the user must confirm the text.
			sbyte[] error_message = new sbyte[256];
			// param_read is reused for several jobs: date and time fields as entered, menu choices
			// turned into zero-based values, density and pipe unit codes, and the damping value.
			// The density unit code must survive until the limit switch, and the pipe unit code
			// until the diameter range is chosen.
			uint    param_read = 0;
			uint    day = 0;
			uint    month = 0;
			uint    year = 0;
			uint    hours = 0;
			uint    minutes = 0;
			uint    mode = 0;
			uint    isotop = 0;
			uint    meas_mode = 0;
			uint    op_mode = 0;
			uint    target_mode = 0;
			uint    pipe_diameter_unit = 0;
			uint    output_damping = 0;
			int    dens_unit = 0;
			int    result = 0;
			int    param_set = 0;
			// Shared inclusive bounds for the density and pipe diameter prompts. They are set
			// before each validation loop and quoted in the out-of-range acknowledgement.
			float   basic_setup_min_val = 0;
			float   basic_setup_max_val = 0;
			float   return_read_value = 0;
			int    timeout = 0;
			int    step = 0;
			int    cont = 0;
			int    i = 0;
			int    i_0 = 0;
			int    j = 0;
			int    answer = 0;
			

			
			itm_id[0] = 0x0000;
			subindex[0] = 0x0000;
			// set_to_oos becomes 1 only after the block was asked to go out of service and its
			// actual mode was polled. It decides whether the restore-mode menu appears at the end.
			set_to_oos = 0;

			
			i_0 = 0;
			actop_mode = 0;

			
			// A plain divider line. Its count of 0 means no item value is substituted into the
			// text.
			display_message( Ctx, "------------------------------------------", itm_id, subindex, 0 );
			
			
			// -------- EDD_L_SCRIPT: operation 1 --------
			//* reading Writeprotect
			
			extra_ids[0] = __ddc__item_id(565 /* WRITE_PROTECT */);
			// WRITE_PROTECT is a simple item, so member index 0 is used, unlike BLOCK_MODE below,
			// which is addressed by member id.
			indices[0] = 0;
			
			
			// read_value comes before get_unsigned_value for the same item and member, so the
			// value taken out afterwards is the one just read from the device.
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			// Shared failure block, repeated after most builtin calls. The result is first shown
			// generically, then the switch adds detail by code: 1813 fetches and shows the
			// response code, 1814 shows the communication error, and 1812 fetches a DD error text
			// into error_message and makes the user acknowledge it. Any other nonzero code gets
			// only the generic display. Each such block ends in method_abort.
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						// The response code, item and member are passed by ref, so the call can
						// replace extra_ids[0] and indices[0] before the next line displays them.
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				// The same abort text is passed on every failure path in this method, whatever
				// step failed.
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			// The raw unsigned value lands in wr_prot and is masked before it is compared.
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref wr_prot );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Only the low 16 bits count. A raw 0x000184CF becomes 0x84CF and triggers the abort
			// on the next line. The same mask is applied before the later write-protect switch.
			wr_prot &= 0xffff;
			//* if the user has no writeaccess do NOT do anything
			// -------- EDD_L_SCRIPT: operation 2 --------
			if( wr_prot == 0x84cf ) method_abort( Ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are\r\n        locked by local operation!\r\n        \r\n        Method aborting\r\n        ");

			
			// BLOCK_MODE is addressed by item plus member: the member id picks its actual field
			// here and its target field when the mode is changed. extra_ids[0] keeps naming
			// BLOCK_MODE through the whole out-of-service step.
			extra_ids[0] = __ddc__item_id(149 /* BLOCK_MODE */);
			indices[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			
			
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref mode );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Only the low byte is compared with 0x80, so a raw 0x0180 counts as out of service
			// and 0x0108 does not.
			mode &= 0xff;
			
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}

			
			// -------- EDD_L_SCRIPT: operation 3 --------
			if( mode != 0x80 ) 
			{
				rslt = display_message( Ctx, "------------------------------------------", itm_id, subindex, 0);
				// Selection 1 is "Set to OOS" and 2 is "Abort", matching the cases below. Any
				// other value falls to default, and the method continues with the mode unchanged
				// and set_to_oos still 0.
				rslt = select_from_menu( Ctx, "\r\n        WARNING!\r\n        The Block is not in Out of Service mode.\r\n        ",
							 itm_id, subindex, 0, "Set to OOS;Abort", ref sel);

				// A failed menu call aborts here, before sel is looked at.
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				switch( sel )
				{
					case 1:
					{
						// -------- EDD_L_SCRIPT: operation 4 --------
						//* write target
						indices[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						
						// extra_ids[0] still names BLOCK_MODE from the earlier read. Only the
						// member was switched to target, so 0x80 goes into the target field.
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], 0x80 /* 128 Out of service */);
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// The put only sets the value for this item and member; send_value
						// transfers it. Every put in this method is followed by a send_value for
						// the same item and member.
						rslt = send_value( Ctx, extra_ids[0], indices[0] );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// Counter for the polling loop below. It must start at 0 so the block gets
						// the full fifteen reads.
						timeout = 0;
						
						//* write actual
						indices[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						
						// -------- EDD_L_SCRIPT: operation 5 --------
						if( actop_mode == 0x1 )
						{
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], 0x80 /* 128 Out of service */);
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
							
							rslt = send_value( Ctx, extra_ids[0], indices[0] );
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
						}
						// Polls the actual mode until it reads 0x80 or fifteen reads have been
						// made. If the third read returns 0x80, the loop ends with timeout = 3 and
						// no abort follows. If 0x80 never appears, timeout reaches 15 and the
						// check after the loop aborts.
						do
						{
							//* read actual
							
							rslt = read_value( Ctx, extra_ids[0], indices[0] );
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
							
							// The actual mode read back lands in mode, the variable the loop
							// condition tests.
							rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref mode );
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
							
							// Counts reads, not time: each pass adds one read_value and one
							// get_unsigned_value call.
							timeout++;
						} while( mode != 0x80 && timeout < 15 );
						
						
						// Set before the timeout check. The restore menu at the end is therefore
						// offered whenever the method gets past this point after requesting out of
						// service.
						set_to_oos = 1;
						
						// -------- EDD_L_SCRIPT: operation 6 --------
						if( timeout >= 15 ) method_abort( Ctx, "TIMEOUT ERROR\r\n        The device is not responding.");
						// Confirms the mode change. The closing brace here ends the case 1 block,
						// and the break below belongs to the switch.
						rslt = display_message( Ctx, "Set to OOS", itm_id, subindex, 0);}
						break;
					
					// Choosing Abort ends the method here without writing anything to the device.
					case 2:
					{
						// -------- EDD_L_SCRIPT: operation 7 --------
						method_abort( Ctx, "\r\n        Method aborting\r\n        ");}
						break;
					
					default:
						break;
				}
			}
			

			
			//* check if writeprotect is set to off
			extra_ids[0] = __ddc__item_id(565 /* WRITE_PROTECT */);
			// Write protection is read a second time instead of reusing the first value. This
			// second value, masked, drives both the unlock step and the relock offer at the end.
			indices[0] = 0;
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			// From here on, wr_prot keeps this pre-unlock value. The relock step writes it back
			// unchanged.
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref wr_prot );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Masked the same way as the first read, so the case labels below compare 16-bit
			// values.
			wr_prot &= 0xffff;
			// -------- EDD_L_SCRIPT: operation 8 --------
			switch( wr_prot )
			{
				// These three masked values count as already unlocked, so the code prompt is
				// skipped. Any other value goes to default and asks for a code.
				case 0x8214:
				case 0x999:
				case 0x8163:
					break;
				
				default:
					rslt = display_message( Ctx, "------------------------------------------", itm_id, subindex, 0);
					// i counts unlock tries. It starts at 0, and the loop header below raises it
					// to 1 before its first test.
					i = 0;
					// The user edits the WRITE_PROTECT item itself. The entered code is sent and
					// then read back into loc_key, so acceptance depends on the value read after
					// sending, not on the raw entry.
					rslt = edit_device_value( Ctx, "\r\n        WARNING!\r\n        The manufacturer parameters are locked.\r\n        Enter the code to unlock the parameters.\r\n        ", itm_id, subindex, 0, extra_ids[0], indices[0] );
					
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					
					// loc_key holds the read-back code, and the retry loop condition tests it.
					rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref loc_key );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// Masked like every other write-protect value, so the loop condition compares
					// 16-bit codes.
					loc_key &= 0xffff;
					//* three attempts to write in the manufacturer parameter area
					
					for( i++ ; loc_key != 0x8214 && loc_key != 0x999 && loc_key != 0x8163 && i <= 3; i++ )
					{
						// Retry prompt, reached only while loc_key is none of the three accepted
						// codes and i is at most 3. The first entry plus up to three retries
						// allows four tries in total. After three wrong retries i ends at 4 and
						// the check after the loop aborts; a correct code on the second retry
						// leaves i at 2, and the method goes on.
						rslt = edit_device_value( Ctx, "The code is not correct.\r\n        Enter the code to unlock the parameters.\r\n        ", itm_id, subindex, 0, extra_ids[0], indices[0] );
						
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// The retry value is sent and then read back, just like the first entry.
						rslt = send_value( Ctx, extra_ids[0], indices[0] );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref loc_key );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// Masks the retry value before the loop condition tests it again.
						loc_key &= 0xffff;
					}
					// -------- EDD_L_SCRIPT: operation 9 --------
					if( i > 3 && loc_key != 0x8214 && loc_key != 0x999 && loc_key != 0x8163 ) method_abort( Ctx, "The code is not correct.\r\n        Method aborting\r\n        ");
					break;
			}
			
			
			// -------- EDD_L_SCRIPT: operation 11 --------
			//	time reading
			extra_ids[0] = __ddc__item_id(503 /* DAY */);
			// indices[0] is set to 0 once here and reused unchanged for all five time items, both
			// when reading and when writing later. Only extra_ids[0] changes between them.
			indices[0] = 0;
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			// day, month, year, hours and minutes are each read and taken out in turn, and they
			// are also the defaults kept if the user declines to edit.
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref day );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Only the item changes. The member index 0 set for DAY still applies.
			extra_ids[0] = __ddc__item_id(504 /* MONTH */);
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref month );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			extra_ids[0] = __ddc__item_id(505 /* YEAR */);
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref year );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			extra_ids[0] = __ddc__item_id(506 /* HOURS */);
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref hours );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			extra_ids[0] = __ddc__item_id(507 /* MINUTES */);
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref minutes );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// -------- EDD_L_SCRIPT: operation 12 --------
			display_message( Ctx, "present date: " + __ddc__ToString( day, "" ) + "." + __ddc__ToString( month, "" ) + "." + __ddc__ToString( year, "" ) + " " + __ddc__ToString( hours, "" ) + ":" + __ddc__ToString( minutes, "" ) + "\r\n        ",itm_id, subindex, 0);
			// sel is reset so that a leftover 1 from the out-of-service menu cannot be read as
			// "yes" here.
			sel = 0;
			
			// "yes" is selection 1, the only value that opens the edit loop below. "no" or any
			// other value skips to the beam type step.
			rslt = select_from_menu( Ctx, "Do you want to edit present date ?",
						 itm_id, subindex, 0, "yes;no", ref sel);

			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				// A failed menu call aborts before sel is tested.
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			// -------- EDD_L_SCRIPT: operation 13 --------
			if( sel == 1 ) 
			{
				// i is reused here as the field index (0 day, 1 month, 2 year, 3 hour, 4 minute).
				// It must be reset because the unlock step may have left it at up to 4.
				i = 0;
				// The loop stays on a field until its value is accepted, because i only advances
				// in the validation switch. A month of 13 shows an acknowledgement, leaves i at 1
				// and asks for the month again. The loop ends when the minute is accepted and i
				// reaches 5.
				while( i < 5 )
				{
					switch( i )
					{
						case 0:
						{
							// Each prompt fills param_read with an unsigned value, given as
							// "ulval". Nothing is written to the device until all five fields are
							// accepted.
							rslt = edit_local_value( Ctx, "present day (format is dd):\r\n        ", itm_id, subindex, 0,"ulval", ref param_read );}
							break;
						
						case 1:
						{
							rslt = edit_local_value( Ctx, "present month (format is mm):\r\n        ", itm_id, subindex, 0,"ulval", ref param_read );}
							break;
						
						case 2:
						{
							rslt = edit_local_value( Ctx, "present year (format is yy):\r\n        ", itm_id, subindex, 0,"ulval", ref param_read );}
							break;
						
						case 3:
						{
							rslt = edit_local_value( Ctx, "present hour (format is hh):\r\n        ", itm_id, subindex, 0,"ulval", ref param_read );}
							break;
						
						case 4:
						{
							rslt = edit_local_value( Ctx, "present minute (format is mm):\r\n        ", itm_id, subindex, 0,"ulval", ref param_read );}
							break;
					}
					
					
					// Checks the result of whichever field prompt just ran. A failed prompt aborts
					// before its value is validated.
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					switch( i )
					{
						case 0:
						{
							// Days from 1 to 31 are accepted. An accepted value is copied to day,
							// and i moves on to the month prompt.
							if( param_read < 1 || param_read > 31 ) get_acknowledgement( Ctx, "Day value out of range (1 - 31)\r\n        ", itm_id, subindex, 0);
							else 
							{
								day = param_read;
								i++;
							}
						}	break;
						
						case 1:
						{
							if( param_read < 1 || param_read > 12 ) get_acknowledgement( Ctx, "Month value out of range (1 - 12)\r\n        ", itm_id, subindex, 0);
							else 
							{
								month = param_read;
								i++;
							}
						}	break;
						
						case 2:
						{
							// The year is held as two digits, 1 to 99, matching the "yy" format
							// named in the prompt.
							if( param_read < 1 || param_read > 99 ) get_acknowledgement( Ctx, "Year value out of range (1 - 99))\r\n        ", itm_id, subindex, 0);
							else 
							{
								year = param_read;
								i++;
							}
						}	break;
						
						case 3:
						{
							// An hour of 24 or more is rejected; 0 to 23 is accepted.
							if( param_read < 0 || param_read > 23 ) get_acknowledgement( Ctx, "Hour value out of range (0 - 23)\r\n        ", itm_id, subindex, 0);
							else 
							{
								hours = param_read;
								i++;
							}
						}	break;
						
						case 4:
						{
							// Accepting the minute raises i to 5, which ends the loop.
							if( param_read < 0 || param_read > 59 ) get_acknowledgement( Ctx, "Minute value out of range (0 - 59)\r\n        ", itm_id, subindex, 0);
							else 
							{
								minutes = param_read;
								i++;
							}
						}	break;
					}
				}
				
				//	time writing
				extra_ids[0] = __ddc__item_id(503 /* DAY */);
				
				// Writes the accepted day to DAY with member 0, still in indices[0] from the
				// reading step. The fields are put and sent one at a time, so a failure part-way
				// aborts after the earlier fields have already been sent.
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], day );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Only the item changes for each remaining field: month, then year, hours and
				// minutes.
				extra_ids[0] = __ddc__item_id(504 /* MONTH */);
				
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], month );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Year is written as the two-digit value accepted above.
				extra_ids[0] = __ddc__item_id(505 /* YEAR */);
				
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], year );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Hours as accepted, 0 to 23.
				extra_ids[0] = __ddc__item_id(506 /* HOURS */);
				
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], hours );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Minutes are the last field written in this branch.
				extra_ids[0] = __ddc__item_id(507 /* MINUTES */);
				
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], minutes );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}}
			// -------- EDD_L_SCRIPT: operation 14 --------
			display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
			// BEAM_TYPE is addressed with indices[0] still 0 from the time steps.
			extra_ids[0] = __ddc__item_id(508 /* BEAM_TYPE */);

			
			// The prompt shows the current beam type through {0}, using the one-element id arrays,
			// and sel receives the choice: 1 for standard/continuous, 2 for modulated. This menu
			// call's result is not checked on its own; the put result is checked after the switch.
			rslt = select_from_menu( Ctx, "beam type: {0}", extra_ids, indices, 1,
						 "standard/cont.;modulated", ref sel);
			
			// Menu positions are one-based and stored values zero-based: sel 1 writes 0 and sel 2
			// writes 1. For sel 0 the cast would give 4294967295, but that case goes to the
			// default branch, which makes no put.
			param_read = ((uint)(sel - 1));
			switch( sel )
			{
				case 1:
				{
					display_message( Ctx, "standard/cont.",itm_id, subindex, 0);
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );}
					break;
				
				case 2:
				{
					display_message( Ctx, "modulated",itm_id, subindex, 0);
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );}
					break;
				
				default:
				{
					method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
					break;
				}
			}
			

			// A single check that covers the put from either menu branch.
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Sends the beam type that was put in the chosen branch.
			rslt = send_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// -------- EDD_L_SCRIPT: operation 15 --------
			display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
			
			// ISOTOPE gets its member index reset to 0 explicitly before its menu.
			extra_ids[0] = __ddc__item_id(509 /* ISOTOPE */);
			indices[0] = 0;
			
			
			rslt = select_from_menu( Ctx, "isotope: {0}", extra_ids, indices, 1,
						 "137 Cs;60 Co;no compens.", ref sel);
			
			// Same zero-based mapping as beam type: "137 Cs" stores 0, "60 Co" stores 1 and "no
			// compens." stores 2.
			param_read = ((uint)(sel - 1));
			switch( sel )
			{
				case 1:
				{
					display_message( Ctx, "137 Cs",itm_id, subindex, 0);
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );}
					break;
				
				case 2:
				{
					display_message( Ctx, "60 Co",itm_id, subindex, 0);
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );}
					break;
				
				case 3:
				{
					display_message( Ctx, "no compens.",itm_id, subindex, 0);
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );}
					break;
				
				default:
				{
					method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
					break;
				}
			}
			

			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// Sends the chosen isotope value.
			rslt = send_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			// -------- EDD_L_SCRIPT: operation 16 --------
			display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
			// OP_MODE is read first, because its stored value decides whether the user is asked at
			// all.
			extra_ids[0] = __ddc__item_id(510 /* OP_MODE */);
			indices[0] = 0;
			
			
			rslt = read_value( Ctx, extra_ids[0], indices[0] );
			if( rslt != 0 )
			{
				display_builtin_error( Ctx, rslt );
				switch( rslt )
				{
					case 1813 :
					{
						get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
						display_response_code( Ctx, extra_ids[0], indices[0], response_code );
						break;
					}
					case 1814 :
					{
						display_comm_error( Ctx, get_comm_error( Ctx ) );
						break;
					}
					case 1812 :
					{
						get_dds_error( Ctx, error_message, 256 );
						get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
						break;
					}
				}
				method_abort( Ctx, "Set to OOS;Abort" );
			}
			
			
			// op_mode now holds the device's operating mode. It is tested right after this line
			// and again for the measurement branch.
			rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref op_mode );
			if( actop_mode != 0) op_mode = 0x4;
			// -------- EDD_L_SCRIPT: operation 17 --------
			if( op_mode == 0x4 )
			{
				// The menu appears only when the stored op_mode is 4, the value written for "not
				// defined". Any other stored value is just displayed by the else branch and left
				// as it is.
				rslt = select_from_menu( Ctx, "operating mode: {0}", extra_ids, indices, 1,
							 "stand alone;master;slave;end slave;not defined", ref sel);
				
				// op_mode takes the new zero-based choice, so the measurement branch below sees
				// the user's answer, not the old device value.
				op_mode = ((uint)(sel - 1));
				switch( sel )
				{
					case 1:
					{
						display_message( Ctx, "stand alone",itm_id, subindex, 0);
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], op_mode );}
						break;
					
					case 2:
					{
						display_message( Ctx, "master",itm_id, subindex, 0);
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], op_mode );}
						break;
					
					case 3:
					{
						display_message( Ctx, "slave",itm_id, subindex, 0);
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], op_mode );}
						break;
					
					case 4:
					{
						display_message( Ctx, "end slave",itm_id, subindex, 0);
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], op_mode );}
						break;
					
					case 5:
					{
						display_message( Ctx, "not defined",itm_id, subindex, 0);
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], op_mode );}
						break;
					
					default:
					{
						method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
						break;
					}
				}
				

				// Checks the put made by whichever operating-mode branch ran.
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Sends the chosen operating mode.
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}}
			else	display_message( Ctx, "operating mode: {0}",extra_ids, indices, 1);
			
			// -------- EDD_L_SCRIPT: operation 18 --------
			if( op_mode == 0x0 || op_mode == 0x1 ) 
			{
				// The measurement-mode, density, pipe and damping steps run only when op_mode is 0
				// or 1, the values this menu writes for stand alone and master. Slave, end slave
				// and not defined skip straight to the relock step.
				display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
				// MEAS_MODE follows the same pattern: read it, and prompt only if it is undefined.
				extra_ids[0] = __ddc__item_id(511 /* MEAS_MODE */);
				indices[0] = 0;
				
				
				rslt = read_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				
				// meas_mode decides below whether the density and pipe steps run.
				rslt = get_unsigned_value( Ctx, extra_ids[0], indices[0], ref meas_mode );
				if( actop_mode != 0) meas_mode = 0x4;
				// -------- EDD_L_SCRIPT: operation 19 --------
				if( meas_mode == 0x4 )
				{
					// As with the operating mode, only a stored 4 opens the menu; any other value
					// is displayed and kept.
					rslt = select_from_menu( Ctx, "meas. mode: {0}", extra_ids, indices, 1,
								 "level;limit;density;concentration;not defined", ref sel);
					
					// Zero-based as before: level 0, limit 1, density 2, concentration 3, not
					// defined 4.
					meas_mode = ((uint)(sel - 1));
					switch( sel )
					{
						case 1:
						{
							display_message( Ctx, "level",itm_id, subindex, 0);
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], meas_mode );}
							break;
						
						case 2:
						{
							display_message( Ctx, "limit",itm_id, subindex, 0);
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], meas_mode );}
							break;
						
						case 3:
						{
							display_message( Ctx, "density",itm_id, subindex, 0);
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], meas_mode );}
							break;
						
						case 4:
						{
							display_message( Ctx, "concentration",itm_id, subindex, 0);
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], meas_mode );}
							break;
						
						case 5:
						{
							display_message( Ctx, "not defined",itm_id, subindex, 0);
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], meas_mode );}
							break;
						
						default:
						{
							method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
							break;
						}
					}
					

					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// Sends the chosen measurement mode.
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}}
				else	display_message( Ctx, "meas. mode: {0}",extra_ids, indices, 1);
				// -------- EDD_L_SCRIPT: operation 20 --------
				if( meas_mode == 0x2 || meas_mode == 0x3 )
				{
					// Density and concentration (meas_mode 2 and 3) lead into the unit, limit and
					// pipe steps. Level and limit go straight on to damping.
					display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
					
					extra_ids[0] = __ddc__item_id(512 /* DENSITY_UNIT */);
					indices[0] = 0;
					
					
					// Eight density units. The current unit is shown through {0}.
					rslt = select_from_menu( Ctx, "density unit: {0}", extra_ids, indices, 1,
								 "g/cm³;g/L;lb/gal;lb/ft³;degBrix;degBaum hv;degAPI;degTwad", ref sel);
					
					// Each choice becomes a numeric unit code in param_read instead of sel - 1.
					// That code is written to DENSITY_UNIT and also picks the density limits
					// below.
					switch( sel )
					{
						case 1:
						{
							display_message( Ctx, "g/cm³",itm_id, subindex, 0);
							param_read = 1100;
						}	break;
						
						case 2:
						{
							display_message( Ctx, "g/L",itm_id, subindex, 0);
							param_read = 1105;
						}	break;
						
						case 3:
						{
							display_message( Ctx, "lb/gal",itm_id, subindex, 0);
							param_read = 1108;
						}	break;
						
						case 4:
						{
							display_message( Ctx, "lb/ft³",itm_id, subindex, 0);
							param_read = 1107;
						}	break;
						
						case 5:
						{
							display_message( Ctx, "degBrix",itm_id, subindex, 0);
							param_read = 1426;
						}	break;
						
						case 6:
						{
							display_message( Ctx, "degBaum hv",itm_id, subindex, 0);
							param_read = 1111;
						}	break;
						
						case 7:
						{
							display_message( Ctx, "degAPI",itm_id, subindex, 0);
							param_read = 1113;
						}	break;
						
						case 8:
						{
							display_message( Ctx, "degTwad",itm_id, subindex, 0);
							param_read = 1110;
						}	break;
						
						default:
						{
							method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
							break;
						}
					}
					
					// Writes the unit code chosen in the switch above.
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// Sends the density unit.
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// -------- EDD_L_SCRIPT: operation 21 --------
					
					display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
					// BASIC_SETUP_MIN_VAL receives the minimum density.
					extra_ids[0] = __ddc__item_id(513 /* BASIC_SETUP_MIN_VAL */);
					indices[0] = 0;
					
					// param_set is the exit flag for the validation loop: 0 keeps asking, 1 means
					// an entry was accepted.
					param_set = 0;
					
					// Limits depend on the unit code. For example, g/L (1105) allows 0.099999994
					// to 9000, and degAPI (1113) allows -115.778435 to 1414808.5. Code 1100 and
					// any unlisted code share the 0.0001 to 9.0 range.
					switch( param_read )
					{
						case 1105:
						{
							basic_setup_min_val = (float)0.099999994;
							basic_setup_max_val = (float)9000.0;}
							break;
						
						case 1108:
						{
							basic_setup_min_val = (float)0.0008345;
							basic_setup_max_val = (float)75.105;}
							break;
						
						case 1107:
						{
							basic_setup_min_val = (float)0.0062428;
							basic_setup_max_val = (float)561.852;}
							break;
						
						case 1426:
						{
							basic_setup_min_val = (float)-3999600.0;
							basic_setup_max_val = (float)355.55554;}
							break;
						
						case 1111:
						{
							basic_setup_min_val = (float)-1442855.8;
							basic_setup_max_val = (float)128.26666;}
							break;
						
						case 1113:
						{
							basic_setup_min_val = (float)-115.778435;
							basic_setup_max_val = (float)1414808.5;}
							break;
						
						case 1110:
						{
							basic_setup_min_val = (float)-199.98;
							basic_setup_max_val = (float)1600.0;}
							break;
						
						case 1100:
						default:
						{
							basic_setup_min_val = (float)0.0001;
							basic_setup_max_val = (float)9.0;}
							break;
					}
					
					// Repeats the prompt until the entry lies inside the bounds, which are
					// inclusive. For g/cm³, entering exactly 9.0 is accepted, while 9.01 brings an
					// acknowledgement quoting 0.0001 - 9 and a new prompt.
					while( param_set == 0 )
					{
						rslt = edit_local_value( Ctx, "min. density: {0}", extra_ids, indices, 1, "fval", ref return_read_value );
						if( return_read_value < basic_setup_min_val || return_read_value > basic_setup_max_val )  get_acknowledgement( Ctx, "min. density value out of range (" + __ddc__ToString( basic_setup_min_val, "" ) +" - "+ __ddc__ToString( basic_setup_max_val, "" ) +")", itm_id, subindex, 0);
						else param_set = 1;
					}
					
					
					// The float is put only after the loop has accepted it.
					rslt = put_float_value( Ctx, extra_ids[0], indices[0], return_read_value );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// Shows the stored minimum density through {0}.
					rslt = display_message( Ctx, "min. density: {0}",extra_ids, indices, 1);
					rslt = display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
					// The maximum density goes to BASIC_SETUP_MAX_VAL.
					extra_ids[0] = __ddc__item_id(514 /* BASIC_SETUP_MAX_VAL */);
					indices[0] = 0;
					
					// The flag is cleared again, and the maximum is checked against the same unit
					// bounds chosen above.
					param_set = 0;
					while( param_set == 0 )
					{
						rslt = edit_local_value( Ctx, "max. density: {0}", extra_ids, indices, 1, "fval", ref return_read_value );
						if( return_read_value < basic_setup_min_val || return_read_value > basic_setup_max_val )  get_acknowledgement( Ctx, "max. density value out of range (" + __ddc__ToString( basic_setup_min_val, "" ) +" - "+ __ddc__ToString( basic_setup_max_val, "" ) +")", itm_id, subindex, 0);
						else param_set = 1;
					}
					
					
					// Writes the accepted maximum density.
					rslt = put_float_value( Ctx, extra_ids[0], indices[0], return_read_value );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = display_message( Ctx, "max. density: {0}",extra_ids, indices, 1);
					display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
					
					// PIPE_DIAM_UNIT is the last unit choice in the density branch.
					extra_ids[0] = __ddc__item_id(515 /* PIPE_DIAM_UNIT */);
					indices[0] = 0;

					
					rslt = select_from_menu( Ctx, "pipe diam. unit: {0}", extra_ids, indices, 1,
								 "mm;in", ref sel);

					// mm maps to code 1013 and in to 1019. The code is written to PIPE_DIAM_UNIT
					// and kept in param_read to pick the diameter range.
					switch( sel )
					{
						case 1:
						{
							display_message( Ctx, "mm",itm_id, subindex, 0);
							param_read = 1013;
						}	break;
						
						case 2:
						{
							display_message( Ctx, "in",itm_id, subindex, 0);
							param_read = 1019;
						}	break;
						
						default:
						{
							method_abort( Ctx, "A undefined ERROR has occured!!\r\n        \r\n        Method aborting\r\n        ");
							break;
						}
					}
					

					// Writes the pipe unit code.
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					
					// -------- EDD_L_SCRIPT: operation 22 --------
					
					display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
					// PIPE_DIAMETER is entered in the unit just chosen.
					extra_ids[0] = __ddc__item_id(516 /* PIPE_DIAMETER */);
					indices[0] = 0;
					
					param_set = 0;
					
					// Inches allow 0.39370078 to 100, and any other code allows 10 to 2540. Both
					// ranges cover the same span at 25.4 mm per inch: 10 mm is about 0.3937 in,
					// and 2540 mm is exactly 100 in.
					if( param_read == 1019 ) 
					{
						basic_setup_min_val = (float)0.39370078;
						basic_setup_max_val = (float)100.0;
					}
					else
					{
						basic_setup_min_val = (float)10.0;
						basic_setup_max_val = (float)2540.0;
					}
					
					// Same inclusive validation loop as for the densities, using the bounds just
					// set.
					while( param_set == 0 )
					{
						rslt = edit_local_value( Ctx, "pipe diameter: {0}", extra_ids, indices, 1, "fval", ref return_read_value );
						if( return_read_value < basic_setup_min_val || return_read_value > basic_setup_max_val )  get_acknowledgement( Ctx, "pipe diameter value out of range (" + __ddc__ToString( basic_setup_min_val, "" ) +" - "+ __ddc__ToString( basic_setup_max_val, "" ) +")", itm_id, subindex, 0);
						else param_set = 1;
					}
					
					
					// Writes the accepted diameter.
					rslt = put_float_value( Ctx, extra_ids[0], indices[0], return_read_value );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// Shows the stored diameter, closing the density branch.
					rslt = display_message( Ctx, "pipe diameter: {0}",extra_ids, indices, 1);
				}
				
				// -------- EDD_L_SCRIPT: operation 23 --------
				display_message( Ctx, "------------------------------------------",itm_id, subindex, 0);
				// Output damping is asked in both measurement branches whenever op_mode is 0 or 1.
				extra_ids[0] = __ddc__item_id(517 /* DAMPING_VALUE */);
				indices[0] = 0;
				
				param_set = 0;
				while( param_set == 0 )
				{
					// The damping is entered as an unsigned value, "ulval". 1 to 999 is accepted;
					// 0 or 1000 brings an acknowledgement and a new prompt.
					rslt = edit_local_value( Ctx, "output damping: {0}", extra_ids, indices, 1, "ulval", ref param_read );
					if( param_read < 1 || param_read > 999 ) get_acknowledgement( Ctx, "output damping value out of range (1 - 999)", itm_id, subindex, 0);
					else param_set = 1;
				}
				
				
				// Writes the accepted damping value.
				rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], param_read );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				rslt = send_value( Ctx, extra_ids[0], indices[0] );
				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// Shows the stored damping. The closing brace ends the operating-mode 0/1 branch.
				display_message( Ctx, "output damping: {0}",extra_ids, indices, 1);}
			
			// -------- EDD_L_SCRIPT: operation 24 --------
			switch( wr_prot )
			{
				// The relock step depends on the write-protect value read before unlocking. If
				// that value was already one of the three open codes, nothing is offered.
				case 0x8214:
				case 0x999:
				case 0x8163:
					break;
				
					default:
					rslt = display_message( Ctx, "------------------------------------------", itm_id, subindex, 0);
					
					// YES is selection 1 and NO is 2. Any other selection passes through the inner
					// switch without action.
					rslt = select_from_menu( Ctx, "The parameters were locked before.\r\n        Do you want to lock the parameters?\r\n        ",
								 itm_id, subindex, 0, "YES;NO", ref sel);

					// A failed menu call aborts before any relock write.
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					// The item is reset because extra_ids[0] now names whichever parameter was
					// edited last.
					extra_ids[0] = __ddc__item_id(565 /* WRITE_PROTECT */);
					indices[0] = 0;
					
					switch( sel )
					{
						case 1:
						{
							// Writes back wr_prot, the masked value read before the unlock prompt,
							// so the device returns to its earlier lock code rather than a fixed
							// one.
							rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], wr_prot );
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
							
							// Sends the restored lock code.
							rslt = send_value( Ctx, extra_ids[0], indices[0] );
							if( rslt != 0 )
							{
								display_builtin_error( Ctx, rslt );
								switch( rslt )
								{
									case 1813 :
									{
										get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
										display_response_code( Ctx, extra_ids[0], indices[0], response_code );
										break;
									}
									case 1814 :
									{
										display_comm_error( Ctx, get_comm_error( Ctx ) );
										break;
									}
									case 1812 :
									{
										get_dds_error( Ctx, error_message, 256 );
										get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
										break;
									}
								}
								method_abort( Ctx, "Set to OOS;Abort" );
							}
							
							rslt = display_message( Ctx, "YES",itm_id, subindex, 0);}
							break;
						
						case 2:
						{
							// NO leaves the unlocked code on the device.
							rslt = display_message( Ctx, "NO",itm_id, subindex, 0);}
							break;
					}
					break;
			}
			
			
			// -------- EDD_L_SCRIPT: operation 26 --------
			if( set_to_oos == 1 )
			{
				// The restore menu is shown only after the block was driven out of service earlier
				// in this method.
				rslt = display_message( Ctx, "------------------------------------------", itm_id, subindex, 0);
				
				// AUTO is selection 1, MANUAL 2 and "Stay in OOS" 3.
				rslt = select_from_menu( Ctx, "The mode was changed to OOS. Restore the mode.\r\n        ",
							 itm_id, subindex, 0, "AUTO;MANUAL;Stay in OOS", ref sel);

				if( rslt != 0 )
				{
					display_builtin_error( Ctx, rslt );
					switch( rslt )
					{
						case 1813 :
						{
							get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
							display_response_code( Ctx, extra_ids[0], indices[0], response_code );
							break;
						}
						case 1814 :
						{
							display_comm_error( Ctx, get_comm_error( Ctx ) );
							break;
						}
						case 1812 :
						{
							get_dds_error( Ctx, error_message, 256 );
							get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
							break;
						}
					}
					method_abort( Ctx, "Set to OOS;Abort" );
				}
				
				// The BLOCK_MODE target member is addressed again, since extra_ids and indices
				// were changed by the later steps.
				extra_ids[0] = __ddc__item_id(149 /* BLOCK_MODE */);
				indices[0] = __ddc__member_id(eUsedMemberIds.TARGET);
				
				switch( sel )
				{
					case 1:
					{
						// AUTO writes 0x8 to the target mode, MANUAL writes 0x10, and "Stay in
						// OOS" writes 0x80 again. Unlike the out-of-service request, no polling of
						// the actual mode follows any of these writes.
						target_mode = 0x8;
						
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], target_mode );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// Sends the AUTO target.
						rslt = send_value( Ctx, extra_ids[0], indices[0] );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						rslt = display_message( Ctx, "AUTO",itm_id, subindex, 0);}
						break;
					
					case 2:
					{
						// Target value written for MANUAL.
						target_mode = 0x10;
						
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], target_mode );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// Sends the MANUAL target.
						rslt = send_value( Ctx, extra_ids[0], indices[0] );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						rslt = display_message( Ctx, "MANUAL",itm_id, subindex, 0);}
						break;
					
					case 3:
					{
						// Rewrites the out-of-service target, so the block stays where the method
						// put it.
						target_mode = 0x80;
						
						rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], target_mode );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						// Sends the OOS target.
						rslt = send_value( Ctx, extra_ids[0], indices[0] );
						if( rslt != 0 )
						{
							display_builtin_error( Ctx, rslt );
							switch( rslt )
							{
								case 1813 :
								{
									get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
									display_response_code( Ctx, extra_ids[0], indices[0], response_code );
									break;
								}
								case 1814 :
								{
									display_comm_error( Ctx, get_comm_error( Ctx ) );
									break;
								}
								case 1812 :
								{
									get_dds_error( Ctx, error_message, 256 );
									get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
									break;
								}
							}
							method_abort( Ctx, "Set to OOS;Abort" );
						}
						
						rslt = display_message( Ctx, "OOS",itm_id, subindex, 0);}
						break;
				}
				
				// -------- EDD_L_SCRIPT: operation 27 --------
				if( actop_mode == 0x1 )
				{
					//* write actual
					indices[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					
					rslt = put_unsigned_value( Ctx, extra_ids[0], indices[0], target_mode );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}
					
					rslt = send_value( Ctx, extra_ids[0], indices[0] );
					if( rslt != 0 )
					{
						display_builtin_error( Ctx, rslt );
						switch( rslt )
						{
							case 1813 :
							{
								get_response_code( Ctx, ref response_code, ref extra_ids[0], ref indices[0] );
								display_response_code( Ctx, extra_ids[0], indices[0], response_code );
								break;
							}
							case 1814 :
							{
								display_comm_error( Ctx, get_comm_error( Ctx ) );
								break;
							}
							case 1812 :
							{
								get_dds_error( Ctx, error_message, 256 );
								get_acknowledgement( Ctx, error_message, itm_id, subindex, 0 );
								break;
							}
						}
						method_abort( Ctx, "Set to OOS;Abort" );
					}}
			}
			
			
			
			// -------- EDD_L_SCRIPT: operation 28 --------
			rslt = display_message( Ctx, "------------------------------------------", itm_id, subindex, 0);
			
			// Reached only if no step aborted and no exception was thrown.
			rslt = display_message( Ctx, "\r\n        method completed successfully\r\n        ", itm_id, subindex, 0);
			} catch( ThreadAbortException ex ) {
				 // A caught ThreadAbortException is raised again at the end of the catch block
				 // unless Thread.ResetAbort cancels it. Resetting lets execution continue past the
				 // try statement to the m_Aborting check, so the abort is reported as an ordinary
				 // exception.
				 Thread.ResetAbort();
				// Marks the method as aborted for the context and for the check after finally.
				Ctx.m_Aborting = true;
				// The caught exception's message is appended to a fixed prefix naming this method
				// and reported through the device interaction.
				attrib.DeviceInteraction.EmitError( "abort DD-Method GTB.0.METHOD.BASIC_SETUP:  "+ ex.Message );
			} catch( Exception ex ) {
				// Any other exception is handled the same way, except that no reset is needed.
				Ctx.m_Aborting = true;
				attrib.DeviceInteraction.EmitError( "abort DD-Method GTB.0.METHOD.BASIC_SETUP:  "+ ex.Message );
			} finally {
 				// Runs on success and on failure alike, so the context is terminated before any
 				// exception leaves the method.
 				Ctx.TerminateMethod();
			}
			// Callers see either a normal return or this one generic exception. The original
			// exception is not attached; only its message went to EmitError.
			if( Ctx.m_Aborting )
				throw new Exception( "Method Aborted !!!" );
		}
	}
}
