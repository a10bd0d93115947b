/*
 * Static DD-method bodies that write fixed flag values, save and put back a lock item, compare
 * modes before a download, send gated groups of parameters, and poll the device until a value
 * settles. Every method builds a CDDMethodContext named after its DD method and runs its steps
 * through the inherited helpers. Any exception is reported through DeviceInteraction.EmitError,
 * TerminateMethod runs in a finally block, and a generic exception is then thrown if the context
 * was marked as aborting. The methods share state only through context items. EnsureUnlockedDevice
 * stores item 565's entry value in item 682 for RestoreDeviceLocking to write back,
 * SetDownloadActive/SetDownloadInactive write 1/0 to item 680, and
 * SetUploadActive/SetUploadInactive do the same for item 681. The polling methods set item 684 to
 * a marker (998, 999, 996 or 995) while they wait and set it to 0 afterwards.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
namespace DeviceDriver.DDMethods {
	public partial class CDDMethod {
		/// <summary>
		/// Writes 1 into item 680 at index 0 and then calls save_on_exit. SetDownloadInactive
		/// writes 0 to the same item, so between the two calls item 680 reads 1.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// If me is not a CProducerConsumer, this cast throws InvalidCastException before the
			// try block. No context is created in that case, so TerminateMethod is not reached.
			CProducerConsumer consumer = (CProducerConsumer)me;
			// The name string given here is repeated in both catch messages below, so a rename
			// must change all three together.
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");
			try
			{
			put_unsigned_value(__ddc_context ,__ddc__item_id(680),0,1);
			// save_on_exit follows the put, so it sees item 680 already holding the new value.
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the automatic rethrow that .NET applies to
				// ThreadAbortException at the end of a catch block. Control therefore reaches
				// finally, and the abort survives only as the m_Aborting flag.
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// This handler must stay after the ThreadAbortException handler. The compiler
				// rejects a specific catch placed after catch(System.Exception), because the
				// general one would already take it.
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message);
			}
			finally
			{
				// Runs on success, on a handled failure and on an abort, and it runs before the
				// throw below, so the context is terminated before the caller sees any error.
				__ddc_context.TerminateMethod();
			}
			// The caller receives only this fixed message. The original exception text is used
			// only in the EmitError call, and the exception object is not attached as
			// InnerException.
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same shape as SetDownloadActive, but sets item 681 to 1. SetUploadInactive clears it
		/// again.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetUploadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETUPLOADACTIVE");
			try
			{
			put_unsigned_value(__ddc_context ,__ddc__item_id(681),0,1);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADACTIVE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADACTIVE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes the value that EnsureUnlockedDevice stored in item 682 back into item 565. When
		/// that stored value equals 0x999, no device traffic happens at all.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD3_RestoreDeviceLocking_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING");
			try
			{
				uint __rc_DTMOBJECTS_0_METHOD_RESTOREDEVICELOCKING_ddc__devicelocking_disable_bup_supercool = 0;
				get_unsigned_value(__ddc_context ,__ddc__item_id(682),0,ref __rc_DTMOBJECTS_0_METHOD_RESTOREDEVICELOCKING_ddc__devicelocking_disable_bup_supercool);
				// Example: if EnsureUnlockedDevice found 565 = 0x12, it saved 0x12 in 682, so here
				// 0x12 is put into 565, sent and read again. If it had found 0x999, then 682 holds
				// 0x999 and nothing is sent.
				if(__rc_DTMOBJECTS_0_METHOD_RESTOREDEVICELOCKING_ddc__devicelocking_disable_bup_supercool != 0x999)
				{
					put_unsigned_value(__ddc_context ,__ddc__item_id(565),0,__rc_DTMOBJECTS_0_METHOD_RESTOREDEVICELOCKING_ddc__devicelocking_disable_bup_supercool);
					send_value(__ddc_context ,__ddc__item_id(565),0);
					read_value(__ddc_context ,__ddc__item_id(565),0);
					// The local is refreshed from item 565 after the send and read, but no
					// comparison follows, unlike the matching step in EnsureUnlockedDevice.
					get_unsigned_value(__ddc_context ,__ddc__item_id(565),0,ref __rc_DTMOBJECTS_0_METHOD_RESTOREDEVICELOCKING_ddc__devicelocking_disable_bup_supercool);
				}
			// Reached on both branches of the 0x999 test.
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.RESTOREDEVICELOCKING:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 0 to item 680, the counterpart of SetDownloadActive.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD4_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");
			try
			{
			put_unsigned_value(__ddc_context ,__ddc__item_id(680),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Handles two groups of three items, each group gated by a flag item read first. Item 465
		/// equal to 1 enables items 281, 308 and 309, and item 464 equal to 1 enables items 374,
		/// 401 and 402. Within an enabled group, an item is passed to send_value only if its own
		/// unsigned value is nonzero, always at index 0.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD5_DownloadSendParameters_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");
			try
			{
			uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32 = 0;
			uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid;
			uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx = 0;
			get_unsigned_value(__ddc_context ,__ddc__item_id(465),0,ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32);
			// Only the exact value 1 opens the group. 0, 2 or any other value skips it, and in
			// that case the group's save_on_exit is not called either.
			if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32 == 1)
			{
				{
					// tmp_uint32 is reused. After the gate test it holds each item's value in
					// turn, so the gate value is gone once item 281 is fetched.
					__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid = __ddc__item_id(281);
					get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32);
					// Example: if item 281 is 0 it is skipped, and if item 308 is 5 it is sent.
					// Zero values are never passed to send_value.
					if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx);
					__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid = __ddc__item_id(308);
					get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32);
					if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx);
					__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid = __ddc__item_id(309);
					get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32);
					if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx);
					save_on_exit(__ddc_context );
				}
			}
			{
				// The second group has its own temporaries, so nothing the first group left in
				// tmp_uint32 affects it.
				uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1 = 0;
				uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1;
				uint __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1 = 0;
				// This gate is read whether or not the first group was sent. Each group depends
				// only on its own flag.
				get_unsigned_value(__ddc_context ,__ddc__item_id(464),0,ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1);
				if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1 == 1)
				{
					{
						__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1 = __ddc__item_id(374);
						get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1);
						if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1);
						__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1 = __ddc__item_id(401);
						get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1);
						if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1);
						__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1 = __ddc__item_id(402);
						get_unsigned_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1, ref __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1);
						if(__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_uint32_1 != 0) send_value(__ddc_context ,__rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_ddc__tmp_vid1, __rc_DTMOBJECTS_0_METHOD_DOWNLOADSENDPARAMETERS_idx1);
					// As in the first group, this save_on_exit sits inside the gate and runs only
					// when item 464 read 1.
					save_on_exit(__ddc_context );
					}
				}
			}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes 0 to item 681, the counterpart of SetUploadActive.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD6_SetUploadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE");
			try
			{
			put_unsigned_value(__ddc_context ,__ddc__item_id(681),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETUPLOADINACTIVE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets item 684 to 998 and waits once. It then polls item 621 until it reads 0 or 60 reads
		/// have been made. Finally it sets 684 to 0, sets item 683 to 1, saves, and reads item 618.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD7_SetResetingActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETRESETINGACTIVE");
			try
			{
			int __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__saved_state = 0;
			int __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__loop_idx = 0;
			uint __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__tmp_uint32 = 0;
			uint[] __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_ids = new uint[1];
			uint[] __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_indices = new uint[1];
			get_signed_value(__ddc_context ,__ddc__item_id(684),0,ref __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__saved_state);
			// 998 is this method's marker in item 684. The other waits here use 999, 996 and 995,
			// and each resets 684 to 0 when done.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,998);
			save_on_exit(__ddc_context );
			// A delay of 13 comes before the first poll, longer than the delay of 3 used between
			// polls.
			delayfor(__ddc_context , 13,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_indices ,0);
			// Seeding tmp_uint32 with 1 makes the loop condition true on entry, so item 621 is
			// read at least once.
			__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__tmp_uint32 = 1;
			__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__loop_idx = 0;
			// Ends when item 621 reads 0 or after 60 reads. Worst case: 621 never reads 0, giving
			// 13 + 60 × 3 = 193 delay units in total.
			for(;(__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__loop_idx < 60) && (__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__tmp_uint32 != 0);
			__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__loop_idx++) {
				read_value(__ddc_context ,__ddc__item_id(621),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(621),0,ref __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__tmp_uint32);
				save_on_exit(__ddc_context );
				// No delay follows a zero read, so the loop exits immediately once 621 reads 0.
				if(__rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__tmp_uint32 != 0) delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_SETRESETINGACTIVE_ddc__delay_indices ,0);
			}
			// Reached both after a zero read and after the 60-read limit. The code does not tell
			// the two apart and carries on with the same writes.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,0);
			put_unsigned_value(__ddc_context ,__ddc__item_id(683),0,1);
			save_on_exit(__ddc_context );
			// The read of item 618 is the last step and comes after save_on_exit, with no save
			// following it.
			read_value(__ddc_context ,__ddc__item_id(618),0);
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETRESETINGACTIVE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETRESETINGACTIVE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Compares item 510's value before read_value with its value after, and does the same for
		/// item 511. A mismatch leads to method_abort with a message, and the item 511 check is
		/// skipped when item 510 holds 2, 3 or 4.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD8_CheckModesBeforeDownload_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.CHECKMODESBEFOREDOWNLOAD");
			try
			{
			// tmp1 and tmp5 are fetched before read_value, and tmp3 and tmp7 after it, so each
			// pair gives a before and after view of one item. This method makes no put and calls
			// no save_on_exit.
			uint __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp1 = 0;
			uint __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp3 = 0;
			uint __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp5 = 0;
			uint __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp7 = 0;
			get_unsigned_value(__ddc_context ,__ddc__item_id(510),0,ref __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp1);
			read_value(__ddc_context ,__ddc__item_id(510),0);
			get_unsigned_value(__ddc_context ,__ddc__item_id(510),0,ref __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp3);
			get_unsigned_value(__ddc_context ,__ddc__item_id(511),0,ref __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp5);
			read_value(__ddc_context ,__ddc__item_id(511),0);
			get_unsigned_value(__ddc_context ,__ddc__item_id(511),0,ref __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp7);
			// Example: cached 510 = 1 with fresh 510 = 1 passes on to the switch. Cached 1 with
			// fresh 0 calls method_abort with the operating-mode message, and the item 511 check
			// is not reached in that branch.
			if(__rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp3 != __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp1) method_abort(__ddc_context , "Operating mode of connected device is not the same as in offline data.");
			else
			{
				// The switch tests tmp1, which equals tmp3 in this branch because of the test
				// above.
				switch(__rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp1)
				{
					case 2 :
					case 3 :
					case 4 :
						break;
					default :
						// Example: with 510 = 5, a cached 511 of 0 and a fresh 511 of 1 give the
						// meas. mode abort. With 510 = 3, the same 511 values pass.
						if(__rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp7 != __rc_DTMOBJECTS_0_METHOD_CHECKMODESBEFOREDOWNLOAD_ddc__typecast_tmp5) method_abort(__ddc_context , "Meas. mode of connected device is not the same as in offline data.");
						break;
				}
			}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.CHECKMODESBEFOREDOWNLOAD:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.CHECKMODESBEFOREDOWNLOAD:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Reads item 565 and copies it into item 682. If the value is not 0x999, it writes 0x999,
		/// sends it and reads it again, calling method_abort with the locking message if the value
		/// is still not 0x999.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD9_EnsureUnlockedDevice_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE");
			try
			{
				uint __rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper = 0;
				read_value(__ddc_context ,__ddc__item_id(565),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(565),0,ref __rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper);
				// The copy into 682 is made before any change, even when the value is already
				// 0x999, so 682 holds whatever 565 had on entry to this call. RestoreDeviceLocking
				// reads that copy.
				put_unsigned_value(__ddc_context ,__ddc__item_id(682),0,__rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper);
				// When 565 already reads 0x999, no put or send happens and only the copy above is
				// made.
				if(__rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper != 0x999)
				{
					put_unsigned_value(__ddc_context ,__ddc__item_id(565),0,0x999);
					send_value(__ddc_context ,__ddc__item_id(565),0);
					read_value(__ddc_context ,__ddc__item_id(565),0);
					// After the send, the local is overwritten with item 565's value from the
					// second read. Only this second value decides whether method_abort is called.
					get_unsigned_value(__ddc_context ,__ddc__item_id(565),0,ref __rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper);
					if(__rc_DTMOBJECTS_0_METHOD_ENSUREUNLOCKEDDEVICE_ddc__devlocking_status_superduper != 0x999) method_abort(__ddc_context , "Device locking can not be overriden.\r\n        Parameters can not be written.");
				}
			// Reached on both branches of the first 0x999 test.
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSUREUNLOCKEDDEVICE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets item 684 to 999, then waits until item 541 reads its cached value, for up to 6
		/// reads with a delay before each. It then delays again, reads items 542, 543, 519 and 544,
		/// and sets 684 to 0.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD10_EnsureChangedSensLinTableNumber_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDSENSLINTABLENUMBER");
			try
			{
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__saved_state = 0;
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__loop_idx = 0;
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__target_value = 0;
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_ids = new uint[1];
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_indices = new uint[1];
			get_signed_value(__ddc_context ,__ddc__item_id(684),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__saved_state);
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,999);
			save_on_exit(__ddc_context );
			// target_value is item 541's value at entry. The loop compares later reads against it.
			get_unsigned_value(__ddc_context ,__ddc__item_id(541),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__target_value);
			// Starting device_value at target + 1 forces a mismatch, so the loop runs at least
			// once. In an unchecked context this holds even at the top of the range: target
			// 4294967295 wraps to device_value 0.
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__device_value = __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__target_value + 1;
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__loop_idx = 0;
			// At most 6 passes, each with a delay of 3 before its read, so up to 18 delay units
			// before the extra delay after the loop.
			for(;(__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__loop_idx < 6) && (__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__target_value != __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__device_value);
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__loop_idx++) {
				// Unlike the calibration-point density wait, the delay comes before the read, so
				// even the first pass waits.
				delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_indices ,0);
				read_value(__ddc_context ,__ddc__item_id(541),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(541),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__device_value);
				save_on_exit(__ddc_context );
			}
			// This extra delay follows the loop whether it ended on a match or on the 6-read
			// limit.
			delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDSENSLINTABLENUMBER_ddc__delay_indices ,0);
			// These four items are read only after the wait and the extra delay.
			read_value(__ddc_context ,__ddc__item_id(542),0);
			read_value(__ddc_context ,__ddc__item_id(543),0);
			read_value(__ddc_context ,__ddc__item_id(519),0);
			read_value(__ddc_context ,__ddc__item_id(544),0);
			// Sets 684 back to 0, ending the 999 marker.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDSENSLINTABLENUMBER:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDSENSLINTABLENUMBER:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same pattern as EnsureChangedSensLinTableNumber, but it waits on item 527 with marker
		/// 996, and afterwards reads items 528, 523, 529 and 530.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD11_EnsureChangedCalibrationPointDensity_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDCALIBRATIONPOINTDENSITY");
			try
			{
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__saved_state = 0;
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__loop_idx = 0;
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__target_value = 0;
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_ids = new uint[1];
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_indices = new uint[1];
			get_signed_value(__ddc_context ,__ddc__item_id(684),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__saved_state);
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,996);
			save_on_exit(__ddc_context );
			get_unsigned_value(__ddc_context ,__ddc__item_id(527),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__target_value);
			// As in the sensor-table wait, target + 1 guarantees the loop is entered, including
			// when the addition wraps to 0.
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__device_value = __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__target_value + 1;
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__loop_idx = 0;
			for(;(__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__loop_idx < 6) && (__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__target_value != __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__device_value);
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__loop_idx++) {
				read_value(__ddc_context ,__ddc__item_id(527),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(527),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__device_value);
				save_on_exit(__ddc_context );
				// Delays only while the values still differ, so a match on the first read leaves
				// the loop with no delay. Worst case is 6 reads and 6 delays of 3, plus the delay
				// after the loop: 21 units.
				if(__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__target_value != __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__device_value) delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_indices ,0);
			}
			delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDCALIBRATIONPOINTDENSITY_ddc__delay_indices ,0);
			read_value(__ddc_context ,__ddc__item_id(528),0);
			read_value(__ddc_context ,__ddc__item_id(523),0);
			read_value(__ddc_context ,__ddc__item_id(529),0);
			read_value(__ddc_context ,__ddc__item_id(530),0);
			// Sets 684 to 0 whether the loop ended on a match or on the limit.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDCALIBRATIONPOINTDENSITY:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDCALIBRATIONPOINTDENSITY:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets item 684 to 996, then polls items 530 and 528 for up to 60 passes while 530 reads 2
		/// and 528 is not -1. It then delays, reads items 528, 523 and 529, and sets 684 to 0.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD12_EnsureChangedUseOfCalPoint_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDUSEOFCALPOINT");
			try
			{
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__saved_state = 0;
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__loop_idx = 0;
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_use = 0;
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_ids = new uint[1];
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_indices = new uint[1];
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_state = 0;
			// cal_point_state starts at 0, not -1, so on entry only cal_point_use decides whether
			// the loop runs.
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_state = 0;
			get_signed_value(__ddc_context ,__ddc__item_id(684),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__saved_state);
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,996);
			save_on_exit(__ddc_context );
			// If item 530's value here is not 2, the loop body never runs, and the method goes
			// straight to the final delay and reads.
			get_unsigned_value(__ddc_context ,__ddc__item_id(530),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_use);
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__loop_idx = 0;
			// Continues only while 530 reads 2 and 528 is not -1, for at most 60 passes.
			for(;(__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__loop_idx < 60) && (((__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_use == 2) && (__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_state != -1)));
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__loop_idx++) {
				read_value(__ddc_context ,__ddc__item_id(530),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(530),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_use);
				read_value(__ddc_context ,__ddc__item_id(528),0);
				// Item 528 is fetched as signed, which is what lets it be compared with -1.
				get_signed_value(__ddc_context ,__ddc__item_id(528),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_state);
				save_on_exit(__ddc_context );
				// This test uses || while the loop uses &&. Example: 530 = 2 with 528 = -1 ends
				// the loop yet still delays once, and 530 = 0 with 528 = 5 also ends it after a
				// delay. Only 530 ≠ 2 together with 528 = -1 skips the delay.
				if((__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_use == 2) || (__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__cal_point_state != -1)) delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_indices ,0);
			}
			// This delay runs however the loop ended, including when the loop body never ran.
			delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDUSEOFCALPOINT_ddc__delay_indices ,0);
			read_value(__ddc_context ,__ddc__item_id(528),0);
			read_value(__ddc_context ,__ddc__item_id(523),0);
			read_value(__ddc_context ,__ddc__item_id(529),0);
			// Sets 684 back to 0, ending the 996 marker.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDUSEOFCALPOINT:  " + e.Message);
			}
			catch(System.Exception e)
			{
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDUSEOFCALPOINT:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets item 684 to 995, then polls items 510 and 618 with a delay each pass, for up to 60
		/// passes while 510 reads 4 or 618 reads 637. It then sets 684 to 0 and saves.
		/// </summary>
		static internal void DDMethod_attrIdx_DTMObjects_0_METHOD13_EnsureChangedMasterSlaveMode_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			CProducerConsumer consumer = (CProducerConsumer)me;
			CDDMethodContext __ddc_context = new CDDMethodContext(consumer, attr, OnOffl, "DTMOBJECTS.0.METHOD.ENSURECHANGEDMASTERSLAVEMODE");
			try
			{
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__saved_state = 0;
			int __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__loop_idx = 0;
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__operating_mode = 0;
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__delay_ids = new uint[1];
			uint[] __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__delay_indices = new uint[1];
			uint __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__device_status = 0;
			get_signed_value(__ddc_context ,__ddc__item_id(684),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__saved_state);
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,995);
			save_on_exit(__ddc_context );
			// operating_mode starts from item 510's value at entry and is replaced on the first
			// pass.
			get_unsigned_value(__ddc_context ,__ddc__item_id(510),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__operating_mode);
			// Seeding device_status with 637 makes the loop condition true regardless of item 510,
			// so at least one pass always runs.
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__device_status = 637;
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__loop_idx = 0;
			// Stops only when 510 is not 4 and 618 is not 637 at the same time, or after 60
			// passes.
			for(;(__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__loop_idx < 60) && (((__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__operating_mode == 4) || (__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__device_status == 637)));
			__rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__loop_idx++) {
				read_value(__ddc_context ,__ddc__item_id(510),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(510),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__operating_mode);
				read_value(__ddc_context ,__ddc__item_id(618),0);
				get_unsigned_value(__ddc_context ,__ddc__item_id(618),0,ref __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__device_status);
				save_on_exit(__ddc_context );
				// The delay is unconditional, so the pass that meets the exit condition still
				// waits 3. Worst case is 60 × 3 = 180 units.
				delayfor(__ddc_context , 3,"System is working, please wait\r\n        *", __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__delay_ids , __rc_DTMOBJECTS_0_METHOD_ENSURECHANGEDMASTERSLAVEMODE_ddc__delay_indices ,0);
			}
			// Sets 684 to 0 whether the loop ended on the device state or on the 60-pass limit.
			put_signed_value(__ddc_context ,__ddc__item_id(684),0,0);
			save_on_exit(__ddc_context );
			}
			catch(System.Threading.ThreadAbortException e)
			{
				System.Threading.Thread.ResetAbort();
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDMASTERSLAVEMODE:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Any failure inside the wait leaves 684 at 995, because the reset to 0 above sits
				// in the try block and not in finally.
				__ddc_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.ENSURECHANGEDMASTERSLAVEMODE:  " + e.Message);
			}
			finally
			{
				__ddc_context.TerminateMethod();
			}
			if(__ddc_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}
	}
}
