/*
 * Holds the device-description methods that run after particular items are read or written. Each
 * static method casts the computation object to a producer, opens a CDDMethodContext under the
 * method's name, and then reads, writes and polls items through it. Item 684 is shared state
 * across the methods: most of them write a code between 993 and 999 into it, and METHOD27 later
 * reads that code back and decides whether to clear it to 0. Every method has the same ending.
 * Errors are reported through EmitError, the context is always terminated, and then a plain
 * Exception is thrown to the caller.
 */
using System;
using System.Threading;
using ACW = DeviceDriver.AttributeComputation;
using AD = DeviceDriver.Types.eAttributeIdx;
using DrvTypes = global::Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Writes 993 into item 684, then polls item 540 until it no longer reads 242 or 60 reads
		/// have been made. After that it refreshes items 541, 542, 519 and 544 and clears 684 back
		/// to 0.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD14_EnsureChangedGammaLinearisationLevel_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			// The cast and the context constructor sit outside the try. If either one throws, the
			// exception reaches the caller directly, without EmitError or TerminateMethod.
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDGAMMALINEARISATIONLEVEL");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				int local_loc_stepping = new int();
				int local_glob_stepping = new int();
				int local_overflow = new int();
				int local_measurement_mode = new int();
				uint local_estim_ndy2 = new uint();
				uint[] local_delay_time = new uint[1];
				uint[] local_delay_elapsed = new uint[1];
				uint[] local_percent_done = new uint[1];
				uint[] local_delay_cancelled = new uint[1];
				uint Item_DEVICE_ESTIMATIONSTATE = new uint();
				uint Item_DEVICE_ESTIMATIONERROR = new uint();
				uint Item_DEVICE_STATUS = new uint();
				uint Item_DEVICE_STATUS2 = new uint();
				uint Item_STEP_IN_PROGRESS = new uint();
				uint Item_DEVICE_ESTAMATIONSTATE = new uint();

				// Keeps the value item 684 holds before this method overwrites it, in a local
				// only.
				get_signed_value(XContext, __ddc__item_id(684), 0, ref local_temp_mod_gam_if_mode);
				put_signed_value(XContext, __ddc__item_id(684), 0, 993);
				save_on_exit(XContext);
				// Presetting the state to 242 makes the loop condition true on its first check, so
				// the device is read at least once.
				Item_DEVICE_ESTAMATIONSTATE = 242;
				// Stops on whichever comes first: a read of item 540 that is not 242, or
				// local_overflow reaching 60. If the device keeps reporting 242, this means 60
				// reads and 60 waits, and execution then goes on below with no error.
				for (local_overflow = 0; local_overflow < 60 && Item_DEVICE_ESTAMATIONSTATE == 242; local_overflow++)
				{
					read_value(XContext, __ddc__item_id(540), 0);
					get_unsigned_value(XContext, __ddc__item_id(540), 0, ref Item_DEVICE_ESTAMATIONSTATE);
					save_on_exit(XContext);
					// Waits only while the state is still 242. A read that ends the loop skips the
					// wait and goes straight on.
					if (Item_DEVICE_ESTAMATIONSTATE == 242)
						delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
				}
				// These four reads run however the loop ended, including when all 60 tries ran
				// out.
				read_value(XContext, __ddc__item_id(541), 0);
				read_value(XContext, __ddc__item_id(542), 0);
				read_value(XContext, __ddc__item_id(519), 0);
				read_value(XContext, __ddc__item_id(544), 0);
				// Resets item 684 to 0. METHOD27 treats 0 like any other code that is not 993, 994
				// or 995.
				put_signed_value(XContext, __ddc__item_id(684), 0, 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				// In .NET Framework, a caught ThreadAbortException is raised again at the end of
				// the catch block unless ResetAbort is called. This call lets control reach the
				// finally block and the Aborting check below it.
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				// The original exception message reaches the user only here. The exception thrown
				// after the finally carries fixed text.
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDGAMMALINEARISATIONLEVEL:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDGAMMALINEARISATIONLEVEL:  " + ex.Message);
			}
			finally
			{
				// Runs on success, on a thrown error and on an abort alike, so the context is
				// terminated before any exception leaves the method.
				XContext.TerminateMethod();
			}

			// Turns any caught failure back into an exception once cleanup is done, so the caller
			// still learns that the method did not complete.
			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 994 into item 684, then polls items 511 and 618 until neither condition that
		/// keeps the loop going holds, or 60 passes have run. Finally it clears 684 to 0.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD15_EnsureChangedMeasurementMode_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDMEASUREMENTMODE");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				int local_loc_stepping = new int();
				int local_glob_stepping = new int();
				int local_overflow = new int();
				int local_measurement_mode = new int();
				uint local_estim_ndy2 = new uint();
				uint[] local_delay_time = new uint[1];
				uint[] local_delay_elapsed = new uint[1];
				uint[] local_percent_done = new uint[1];
				uint[] local_delay_cancelled = new uint[1];
				uint Item_DEVICE_ESTIMATIONSTATE = new uint();
				uint Item_DEVICE_ESTIMATIONERROR = new uint();
				uint Item_DEVICE_STATUS = new uint();
				uint Item_DEVICE_STATUS2 = new uint();
				uint Item_STEP_IN_PROGRESS = new uint();
				uint Temp_var_estim_exec = new uint();

				get_signed_value(XContext, __ddc__item_id(684), 0, ref local_temp_mod_gam_if_mode);
				put_signed_value(XContext, __ddc__item_id(684), 0, 994);
				save_on_exit(XContext);
				// No read_value comes before this get. The first value of
				// Item_DEVICE_ESTIMATIONERROR is whatever the context already holds for item 511.
				get_unsigned_value(XContext, __ddc__item_id(511), 0, ref Item_DEVICE_ESTIMATIONERROR);
				// Presetting 638 makes the OR condition true on the first check, so the body runs
				// at least once whatever item 511 held.
				Temp_var_estim_exec = 638;
				// Keeps looping while item 511 is 4 or item 618 is 638. For example, 511 = 0 with
				// 618 = 638 still loops, and only 511 ≠ 4 together with 618 ≠ 638 ends it before
				// the cap of 60.
				for (local_overflow = 0; local_overflow < 60 && (Item_DEVICE_ESTIMATIONERROR == 4 || Temp_var_estim_exec == 638); local_overflow++)
				{
					read_value(XContext, __ddc__item_id(511), 0);
					get_unsigned_value(XContext, __ddc__item_id(511), 0, ref Item_DEVICE_ESTIMATIONERROR);
					read_value(XContext, __ddc__item_id(618), 0);
					get_unsigned_value(XContext, __ddc__item_id(618), 0, ref Temp_var_estim_exec);
					save_on_exit(XContext);
					// Unlike METHOD14, this wait runs on every pass, including the pass whose
					// reads end the loop.
					delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
				}
				put_signed_value(XContext, __ddc__item_id(684), 0, 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDMEASUREMENTMODE:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDMEASUREMENTMODE:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Only writes 995 into item 684. METHOD27 later clears it to 0 unless item 618 then equals
		/// 637.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD16_post_write_MasterSlaveMode_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_MASTERSLAVEMODE");

			try
			{
				put_signed_value(XContext, __ddc__item_id(684), 0, 995);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_MASTERSLAVEMODE:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_MASTERSLAVEMODE:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes the same 994 code as METHOD15, but without polling. METHOD27 keeps the code only
		/// while item 618 equals 638.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD17_post_write_MeasurementMode_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_MEASUREMENTMODE");

			try
			{
				put_signed_value(XContext, __ddc__item_id(684), 0, 994);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_MEASUREMENTMODE:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_MEASUREMENTMODE:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 996 into item 684. METHOD19 writes the same code, and METHOD27 clears 996 through
		/// its default case.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD18_post_write_CalibrationPointDensity_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONPOINTDENSITY");

			try
			{
				put_signed_value(XContext, __ddc__item_id(684), 0, 996);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONPOINTDENSITY:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONPOINTDENSITY:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Identical in effect to METHOD18: item 684 becomes 996.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD19_post_write_UseOfCalPoint_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_USEOFCALPOINT");

			try
			{
				put_signed_value(XContext, __ddc__item_id(684), 0, 996);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_USEOFCALPOINT:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_USEOFCALPOINT:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 999 into item 684. METHOD27 has no case for 999, so its next run resets the item
		/// to 0.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD20_post_write_SensLinTableNumber_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_SENSLINTABLENUMBER");

			try
			{
				put_signed_value(XContext, __ddc__item_id(684), 0, 999);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_SENSLINTABLENUMBER:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_SENSLINTABLENUMBER:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Chooses a branch from item 518. A nonzero value marks 684 with 997 and polls item 519.
		/// Zero leaves 684 untouched and polls item 520 instead. Both polls wait for the value to
		/// stop reading -1.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD21_post_write_BackgrCalib_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_BACKGRCALIB");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				int local_loc_stepping = new int();
				int local_glob_stepping = new int();
				int local_overflow = new int();
				int local_measurement_mode = new int();
				uint local_estim_ndy2 = new uint();
				uint[] local_delay_time = new uint[1];
				uint[] local_delay_elapsed = new uint[1];
				uint[] local_percent_done = new uint[1];
				uint[] local_delay_cancelled = new uint[1];
				uint Item_DEVICE_ESTIMATIONSTATE = new uint();
				uint Item_DEVICE_ESTIMATIONERROR = new uint();
				uint Item_DEVICE_STATUS = new uint();
				uint Item_DEVICE_STATUS2 = new uint();
				uint Item_STEP_IN_PROGRESS = new uint();
				uint local_backgr_mode = new uint();
				int local_backgr_data1 = new int();
				int local_backgr_data2 = new int();
				int local_retry = new int();
				int local_saved_mode = new int();

				// This reads the context's current value of item 518 with no read_value first.
				// Because the variable is a uint, the test below means "nonzero".
				get_unsigned_value(XContext, __ddc__item_id(518), 0, ref local_backgr_mode);
				if (local_backgr_mode > 0)
				{
					// The prior content of item 684 is copied into local_saved_mode before 997
					// overwrites it.
					get_signed_value(XContext, __ddc__item_id(684), 0, ref local_saved_mode);
					put_signed_value(XContext, __ddc__item_id(684), 0, 997);
					save_on_exit(XContext);
					// Starting at -1 guarantees at least one read of item 519. The loop ends on
					// the first read that is not -1, or after 60 reads.
					local_backgr_data1 = -1;
					for (local_retry = 0; local_retry < 60 && local_backgr_data1 == -1; local_retry++)
					{
						read_value(XContext, __ddc__item_id(519), 0);
						get_signed_value(XContext, __ddc__item_id(519), 0, ref local_backgr_data1);
						save_on_exit(XContext);
						if (local_backgr_data1 == -1)
							delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
					}
					// Item 684 is reset to 0 only on this branch, after polling has ended for
					// either reason.
					put_signed_value(XContext, __ddc__item_id(684), 0, 0);
				}
				else
				{
					// Same pattern as the other branch, applied to item 520. For example, if item
					// 520 reads -1, -1 and then 12, there are three reads, two waits and an exit.
					local_backgr_data2 = -1;
					for (local_retry = 0; local_retry < 60 && local_backgr_data2 == -1; local_retry++)
					{
						read_value(XContext, __ddc__item_id(520), 0);
						get_signed_value(XContext, __ddc__item_id(520), 0, ref local_backgr_data2);
						save_on_exit(XContext);
						if (local_backgr_data2 == -1)
							delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
					}

				}
				// Runs after whichever branch was taken, so it follows even the branch that wrote
				// nothing to item 684.
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_BACKGRCALIB:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_BACKGRCALIB:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Refreshes items 519, 524 and 526 from the device and writes nothing, so item 684 keeps
		/// whatever code it held.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD22_post_write_CalibrationStartStop_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONSTARTSTOP");

			try
			{
				read_value(XContext, __ddc__item_id(519), 0);
				read_value(XContext, __ddc__item_id(524), 0);
				read_value(XContext, __ddc__item_id(526), 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONSTARTSTOP:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_CALIBRATIONSTARTSTOP:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 998 into item 684 and waits once. It then puts 4 into item 222 and sends it. The
		/// put must come before send_value, because the send transmits the value that the put just
		/// set.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD23_post_write_ResetDev_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_WRITE_RESETDEV");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				int local_loc_stepping = new int();
				int local_glob_stepping = new int();
				int local_overflow = new int();
				int local_measurement_mode = new int();
				uint local_estim_ndy2 = new uint();
				uint[] local_delay_time = new uint[1];
				uint[] local_delay_elapsed = new uint[1];
				uint[] local_percent_done = new uint[1];
				uint[] local_delay_cancelled = new uint[1];
				uint Item_DEVICE_ESTIMATIONSTATE = new uint();
				uint Item_DEVICE_ESTIMATIONERROR = new uint();
				uint Item_DEVICE_STATUS = new uint();

				put_signed_value(XContext, __ddc__item_id(684), 0, 998);
				save_on_exit(XContext);
				// This single wait comes between marking 684 and sending item 222, so the value 4
				// goes out only after the delay.
				delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
				put_unsigned_value(XContext, __ddc__item_id(222), 0, 4);
				send_value(XContext, __ddc__item_id(222), 0);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_RESETDEV:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_WRITE_RESETDEV:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Refreshes items 520, 524 and 526 without writing anything. It shares 524 and 526 with
		/// METHOD22 but takes 520 in place of 519.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD24_post_read_AvgPulsRate_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_READ_AVGPULSRATE");

			try
			{
				read_value(XContext, __ddc__item_id(520), 0);
				read_value(XContext, __ddc__item_id(524), 0);
				read_value(XContext, __ddc__item_id(526), 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_AVGPULSRATE:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_AVGPULSRATE:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Re-reads both items that METHOD21 polls, 519 and 520, and writes nothing.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD25_post_read_BackgrCalib_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_READ_BACKGRCALIB");

			try
			{
				read_value(XContext, __ddc__item_id(519), 0);
				read_value(XContext, __ddc__item_id(520), 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_BACKGRCALIB:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_BACKGRCALIB:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Waits once, refreshes items 510 and 621, and writes 0 into item 683 only when item 621
		/// reads back exactly 0.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD26_post_read_SensorOutValue_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_READ_SENSOROUTVALUE");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				int local_loc_stepping = new int();
				int local_glob_stepping = new int();
				int local_overflow = new int();
				int local_measurement_mode = new int();
				uint local_estim_ndy2 = new uint();
				uint[] local_delay_time = new uint[1];
				uint[] local_delay_elapsed = new uint[1];
				uint[] local_percent_done = new uint[1];
				uint[] local_delay_cancelled = new uint[1];
				uint Item_DEVICE_ESTIMATIONSTATE = new uint();
				uint Item_DEVICE_ESTIMATIONERROR = new uint();
				uint Item_DEVICE_STATUS = new uint();
				uint Item_DEVICE_STATUS2 = new uint();
				uint Item_STEP_IN_PROGRESS = new uint();
				uint Temp_var_device_status_2_d1 = new uint();
				// Preset to 1, so item 683 is cleared only when the get below actually yields 0.
				Temp_var_device_status_2_d1 = 1;
				// The wait comes before the reads, so items 510 and 621 are fetched only after the
				// delay.
				delayfor(XContext, 3, "System is working, please wait\r\n        *", local_delay_time, local_delay_elapsed, 0);
				read_value(XContext, __ddc__item_id(510), 0);
				read_value(XContext, __ddc__item_id(621), 0);
				get_unsigned_value(XContext, __ddc__item_id(621), 0, ref Temp_var_device_status_2_d1);
				// For example, 621 = 0 clears item 683, while 621 = 5 leaves item 683 as it was.
				if (Temp_var_device_status_2_d1 == 0)
					put_unsigned_value(XContext, __ddc__item_id(683), 0, 0);
				save_on_exit(XContext);

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_SENSOROUTVALUE:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_SENSOROUTVALUE:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Decides whether the code in item 684 still stands. Codes 993, 994 and 995 survive only
		/// while the device value tied to them holds. Any other code, including 0, is written back
		/// as 0.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD27_post_read_ActualError_cil_method_definition_attr(ACW.CAttributeComputation me, AD attr, DrvTypes.eOnOfflineIdx OnOffl)
		{
			ACW.CProducerConsumer producer = (ACW.CProducerConsumer) me;
			CDDMethodContext XContext = new CDDMethodContext(producer, attr, OnOffl, "DTMOBJECTS.0.METHOD.POST_READ_ACTUALERROR");

			try
			{
				int local_temp_mod_gam_if_mode = new int();
				uint Item_DEVICE_ESTAMATIONSTATE = new uint();
				uint Item_DEVICE_ESTAMATIONERROR = new uint();
				uint Item_DEVICE_ESTAMATION_EXEC = new uint();

				// The switch works on the cached value of item 684. No read_value is issued for
				// it.
				get_signed_value(XContext, __ddc__item_id(684), 0, ref local_temp_mod_gam_if_mode);
				switch (local_temp_mod_gam_if_mode)
				{
				 // Keeps 995 only while item 618 equals 637. Item 618 is taken from the context
				 // without a fresh read here.
				 case 995 :
					get_unsigned_value(XContext, __ddc__item_id(618), 0, ref Item_DEVICE_ESTAMATION_EXEC);
					if (Item_DEVICE_ESTAMATION_EXEC != 637)
					{
						put_signed_value(XContext, __ddc__item_id(684), 0, 0);
						save_on_exit(XContext);
					}
					break;
				 // Pairs with METHOD15 and METHOD17. 994 stays only while item 618 is 638, the
				 // same value METHOD15 polls against.
				 case 994 :
					get_unsigned_value(XContext, __ddc__item_id(618), 0, ref Item_DEVICE_ESTAMATION_EXEC);
					if (Item_DEVICE_ESTAMATION_EXEC != 638)
					{
						put_signed_value(XContext, __ddc__item_id(684), 0, 0);
						save_on_exit(XContext);
					}
					break;
				 // Pairs with METHOD14. Item 540 is read fresh, and 993 is cleared as soon as the
				 // state is no longer 242.
				 case 993 :
					read_value(XContext, __ddc__item_id(540), 0);
					get_unsigned_value(XContext, __ddc__item_id(540), 0, ref Item_DEVICE_ESTAMATIONSTATE);
					if (Item_DEVICE_ESTAMATIONSTATE != 242)
					{
						put_signed_value(XContext, __ddc__item_id(684), 0, 0);
						save_on_exit(XContext);
					}
					break;
				 // Covers 996, 997, 998, 999, 0 and any other value. Each of these is rewritten as
				 // 0 and saved, even when it already was 0.
				 default :
					put_signed_value(XContext, __ddc__item_id(684), 0, 0);
					save_on_exit(XContext);
					break;
				}

			}
			catch (ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_ACTUALERROR:  " + ex.Message);
			}
			catch (Exception ex)
			{
				XContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.POST_READ_ACTUALERROR:  " + ex.Message);
			}
			finally
			{
				XContext.TerminateMethod();
			}

			if (XContext.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}
	}
}
