/*
 * Runs two device-description method bodies for a resource block, each inside a CDDMethodContext
 * built from the computation object, the attribute and the online/offline index. The first copies
 * one bit of an unsigned item's value into another item and then saves on exit. The second reads
 * an item and calls method_abort unless its value is 1. In both, any exception sets m_Aborting and
 * emits an error naming the method, TerminateMethod runs in finally, and only then a generic
 * exception is thrown.
 */
using DeviceDriver.Types;
using System;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		public CDDMethod()
		{
		}


		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
			CProducerConsumer ap_Me = (CProducerConsumer)me;
			CDDMethodContext ddmc = new CDDMethodContext(ap_Me, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR"); 
	
		   try
		   {
			 	uint error_register = 0;
	
				get_unsigned_value(ddmc, __ddc__item_id(197), 0, ref error_register);
	
				// Keeps only bit 0x0008, so the stored value is either 0 or 8; for example 0x000C
				// becomes 8 and 0x0007 becomes 0.
				error_register = error_register & 0x0008;
	
				put_unsigned_value(ddmc, __ddc__item_id(188), 0, error_register);
	
				save_on_exit(ddmc);
		   }
		   catch (System.Threading.ThreadAbortException exception)
		   {
			 	// ResetAbort cancels the automatic rethrow of the thread abort, so control reaches
			 	// finally and the m_Aborting check below.
			 	System.Threading.Thread.ResetAbort();
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + exception.Message);  
		   }
		   catch (Exception exception)
		   {
			 	ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + exception.Message);  
		   }
		   finally
		   {
		     	ddmc.TerminateMethod();
		   }
	
		   // Thrown after finally, so TerminateMethod has already run, and the original exception
		   // text reaches the user only through EmitError.
		   if (ddmc.m_Aborting) 
		     {
		  	   throw new System.Exception("Method Aborted !!!");
		     }		
        }

		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_CheckHardwareLock_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
			CProducerConsumer ap_Me = (CProducerConsumer)me;
			CDDMethodContext ddmc = new CDDMethodContext(ap_Me, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK"); 
	
		   try
		   {
				uint hw_lock_var_id = 0;
				uint hwlock = 0;
		
				hw_lock_var_id = __ddc__item_id(240);
		
				read_value(ddmc, hw_lock_var_id, 0);
		
				get_unsigned_value(ddmc, hw_lock_var_id, 0, ref hwlock);
		
				// Any value other than exactly 1, including 0, takes the abort path.
				if(hwlock != 1)
					method_abort(ddmc, "Hardwarelock is active. Parameters can't be written.");
		   }
		   catch (System.Threading.ThreadAbortException exception)
		   {
			 	System.Threading.Thread.ResetAbort();
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + exception.Message);  
		   }
		   catch (Exception exception)
		   {
			 	ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + exception.Message);  
		   }
		   finally
		   {
		     	ddmc.TerminateMethod();
		   }
	
		   if (ddmc.m_Aborting) 
		     {
		  	   throw new System.Exception("Method Aborted !!!");
		     }		
        }

	}
}
