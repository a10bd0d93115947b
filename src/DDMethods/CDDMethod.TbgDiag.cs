/*
 * Runs a device diagnostic method. It first reads two device values and converts them to unsigned
 * numbers. Depending on those numbers, it then reads up to four more device values and shows each
 * one with a label, between separator lines. Every builtin call returns a status, and a nonzero
 * status is reported through display_builtin_error, then a status-specific detail path, then
 * method_abort. All calls share one CDDMethodContext, and the arrays expressionResult and item_id
 * carry the item and member id from each read to the display that follows it. Exceptions are
 * caught and reported through DeviceInteraction, then turned into one generic exception after the
 * context is terminated.
 */
using System;
 
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
	//-----------------------------
	// CDDMethod
	//-----------------------------
	public partial class CDDMethod
	{
		 /// <summary>
		 /// Entry point for the method. The argument me must be a CProducerConsumer, because it is
		 /// cast before any error handling is in place; attr and OnOffl are only passed on to the
		 /// context.
		 /// </summary>
		 static internal void DDMethod_attrIdx_GTB_0_METHOD8_tbg_diag_cil_method_definition_attr(CAttributeComputation  me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
        // The cast and the context construction sit outside the try, so a failure here reaches the
        // caller directly, without EmitError or TerminateMethod being called.
        CProducerConsumer me_ = (CProducerConsumer)me;
        // Every builtin below receives this context, and the finally block terminates it. The
        // string names the method in the error messages emitted by the catch blocks.
        CDDMethodContext CTX = new CDDMethodContext(me_,attr,OnOffl ,"GTB.0.METHOD.TBG_DIAG");
		   try{
		      // STATUS_COMM_ERROR holds the result of reads and conversions, and STATUS_DD holds
		      // the result of display calls. Only nonzero values lead into the error path.
		      int STATUS_RESP_CODE=0;
		      int STATUS_COMM_ERROR=0;
		      int STATUS_DD=0;
		      int STATUS_BUILTIN_ERROR=0;
		      int STATUS_DB_NO_MEM=0;
		      uint RES_CODE=0;
		      // One-element arrays are used so they can be passed to display_message as id lists
		      // with a count of 1, and so that element zero can be passed by ref to
		      // get_response_code.
		      uint[] resp_code=new uint[1];
		      uint[] item_id=new uint[1];
		      uint[] expressionResult=new uint[1];
		      uint[] lmember = new uint[1];
		      uint N_cPMGR = 0;
		      uint N_qTY_INT_PRES_AVG = 0;
		      uint N_qTY_INT_PRESR_AVERAGE_RAW = 0;
		      // A 256-entry scratch buffer that get_dds_error fills and get_acknowledgement then
		      // reads. The length argument 256 passed with it must stay equal to the array size.
		      sbyte [] acknowledgement_table = new sbyte[256];
		      uint N_OPERATING_MODE = 0;
		      uint N_qTY_INT_DENSITY = 0;
		      uint N_qTY_INT_AVERAGE_TEMP = 0;
		      uint N_fLT_INT_AVERAGE_DENSITY = 0;
		      int LOOP_COUNT = 0;
		      resp_code[0] = (uint)0;
		      lmember[0] = (uint) 0;
		      STATUS_DB_NO_MEM = 0;
		      STATUS_COMM_ERROR = 0;
		      LOOP_COUNT = 0;
		      // Prints a separator line. With an id count of 0, the id arrays supply nothing to
		      // the text.
		      STATUS_DD = display_message(CTX,"------------------------------------------",resp_code,lmember,0);
		      // Selects item 510. The same id is used by read_value and then by
		      // get_unsigned_value, so the converted number is the value just read.
		      expressionResult[0] = __ddc__item_id(510);
		      // Member id 0 is used for every read in this method. Only get_response_code can
		      // change it, and that happens on the error path, just before method_abort.
		      item_id[0] = 0;
		      // read_value fetches the item from the device. The value is not returned here;
		      // get_unsigned_value reads it back in the next step.
		      STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		      if(STATUS_COMM_ERROR!=0) {
		         display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		         // The detail shown depends on the status. 1813 fetches and shows a response code,
		         // 1814 shows the communication error, and 1812 fills and shows the
		         // acknowledgement table. Any other nonzero status shows only the builtin error.
		         switch(STATUS_COMM_ERROR) {
		            case 1813 :
		               // get_response_code overwrites RES_CODE, expressionResult[0] and item_id[0]
		               // by reference, and display_response_code then shows those three values
		               // together.
		               get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		               display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		               break;
		            case 1814:
		               display_comm_error(CTX,get_comm_error(CTX));
		               break;
		            case 1812:
		               get_dds_error(CTX,acknowledgement_table, 256);
		               get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		               break;
		            default : break;
		         }
		         // method_abort is called for every nonzero status, whichever case ran, including
		         // statuses that fell to the default case.
		         method_abort(CTX,"Set to OOS;Abort");
		      }
		      // Converts the value read for item 510 into N_OPERATING_MODE, which decides which
		      // branch runs below.
		      STATUS_COMM_ERROR = get_unsigned_value(CTX, (uint) expressionResult[0], (uint) item_id[0], ref N_OPERATING_MODE);
		      if(STATUS_COMM_ERROR!=0) {
		         display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		         switch(STATUS_COMM_ERROR) {
		            case 1813 :
		               get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		               display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		               break;
		            case 1814:
		               display_comm_error(CTX,get_comm_error(CTX));
		               break;
		            case 1812:
		               get_dds_error(CTX,acknowledgement_table, 256);
		               get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		               break;
		            default : break;
		         }
		         method_abort(CTX,"Set to OOS;Abort");
		      }
		      // The same read-and-convert pair as above, for item 511, whose number ends up in
		      // N_qTY_INT_DENSITY. item_id[0] is still 0 here.
		      expressionResult[0] = __ddc__item_id(511);
		      STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		      if(STATUS_COMM_ERROR!=0) {
		         display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		         switch(STATUS_COMM_ERROR) {
		            case 1813 :
		               get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		               display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		               break;
		            case 1814:
		               display_comm_error(CTX,get_comm_error(CTX));
		               break;
		            case 1812:
		               get_dds_error(CTX,acknowledgement_table, 256);
		               get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		               break;
		            default : break;
		         }
		         method_abort(CTX,"Set to OOS;Abort");
		      }
		      STATUS_COMM_ERROR = get_unsigned_value(CTX, (uint) expressionResult[0], (uint) item_id[0], ref N_qTY_INT_DENSITY);
		      if(STATUS_COMM_ERROR!=0) {
		         display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		         switch(STATUS_COMM_ERROR) {
		            case 1813 :
		               get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		               display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		               break;
		            case 1814:
		               display_comm_error(CTX,get_comm_error(CTX));
		               break;
		            case 1812:
		               get_dds_error(CTX,acknowledgement_table, 256);
		               get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		               break;
		            default : break;
		         }
		         method_abort(CTX,"Set to OOS;Abort");
		      }
		      // Resets the id to item 510. The else branch shows the value of expressionResult[0],
		      // so this makes it print the operating mode rather than item 511. In the main branch
		      // the id is overwritten at once.
		      expressionResult[0] = __ddc__item_id(510);
		
		      // Example: mode 1 with N_qTY_INT_DENSITY 3 shows items 566, 567, 568 and 569. Mode 0
		      // with density 1 shows only 566 and 567. Mode 2 goes to the else branch and shows
		      // only the value of item 510.
		      if( ( (N_OPERATING_MODE == 0) || (N_OPERATING_MODE == 1) ) ) {
		         expressionResult[0] = __ddc__item_id(566);
		         STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		         if(STATUS_COMM_ERROR!=0) {
		            display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		            switch(STATUS_COMM_ERROR) {
		               case 1813 :
		                  get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                  display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                  break;
		               case 1814:
		                  display_comm_error(CTX,get_comm_error(CTX));
		                  break;
		               case 1812:
		                  get_dds_error(CTX,acknowledgement_table, 256);
		                  get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                  break;
		               default : break;
		            }
		            method_abort(CTX,"Set to OOS;Abort");
		         }
		         // The single id in expressionResult, with member item_id[0], fills the {0}
		         // placeholder, so this shows the value of item 566 just read. The display status
		         // gets the same error handling as a read.
		         STATUS_DD = display_message(CTX,"pres.avg.pulsr.: {0}",expressionResult,item_id,1);
		         if(STATUS_DD!=0) {
		            display_builtin_error(CTX,(int)STATUS_DD);
		            switch(STATUS_DD) {
		               case 1813 :
		                  get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                  display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                  break;
		               case 1814:
		                  display_comm_error(CTX,get_comm_error(CTX));
		                  break;
		               case 1812:
		                  get_dds_error(CTX,acknowledgement_table, 256);
		                  get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                  break;
		               default : break;
		            }
		            method_abort(CTX,"Set to OOS;Abort");
		         }
		         // Separator calls store their status in STATUS_DD, but no check follows them.
		         // Only labelled value displays go through the error path.
		         STATUS_DD = display_message(CTX,"------------------------------------------",resp_code,lmember,0);
		         expressionResult[0] = __ddc__item_id(567);
		         STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		         if(STATUS_COMM_ERROR!=0) {
		            display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		            switch(STATUS_COMM_ERROR) {
		               case 1813 :
		                  get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                  display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                  break;
		               case 1814:
		                  display_comm_error(CTX,get_comm_error(CTX));
		                  break;
		               case 1812:
		                  get_dds_error(CTX,acknowledgement_table, 256);
		                  get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                  break;
		               default : break;
		            }
		            method_abort(CTX,"Set to OOS;Abort");
		         }
		         // The same pattern applied to item 567: the read fetches the device value, the
		         // display shows it under its label, and both statuses are checked.
		         STATUS_DD = display_message(CTX,"avg. raw pulsr.: {0}",expressionResult,item_id,1);
		         if(STATUS_DD!=0) {
		            display_builtin_error(CTX,(int)STATUS_DD);
		            switch(STATUS_DD) {
		               case 1813 :
		                  get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                  display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                  break;
		               case 1814:
		                  display_comm_error(CTX,get_comm_error(CTX));
		                  break;
		               case 1812:
		                  get_dds_error(CTX,acknowledgement_table, 256);
		                  get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                  break;
		               default : break;
		            }
		            method_abort(CTX,"Set to OOS;Abort");
		         }
		         // The second pair of items is read only when N_qTY_INT_DENSITY is 2 or 3. For any
		         // other value, the branch ends after item 567.
		         if( ( (N_qTY_INT_DENSITY == 2) || (N_qTY_INT_DENSITY == 3) ) ) {
		            STATUS_DD = display_message(CTX,"------------------------------------------",resp_code,lmember,0);
		            expressionResult[0] = __ddc__item_id(568);
		            STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		            if(STATUS_COMM_ERROR!=0) {
		               display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		               switch(STATUS_COMM_ERROR) {
		                  case 1813 :
		                     get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                     display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                     break;
		                  case 1814:
		                     display_comm_error(CTX,get_comm_error(CTX));
		                     break;
		                  case 1812:
		                     get_dds_error(CTX,acknowledgement_table, 256);
		                     get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                     break;
		                  default : break;
		               }
		               method_abort(CTX,"Set to OOS;Abort");
		            }
		            // expressionResult still holds item 568 from the read just above, so the
		            // placeholder shows that value.
		            STATUS_DD = display_message(CTX,"medium temp.: {0}",expressionResult,item_id,1);
		            if(STATUS_DD!=0) {
		               display_builtin_error(CTX,(int)STATUS_DD);
		               switch(STATUS_DD) {
		                  case 1813 :
		                     get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                     display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                     break;
		                  case 1814:
		                     display_comm_error(CTX,get_comm_error(CTX));
		                     break;
		                  case 1812:
		                     get_dds_error(CTX,acknowledgement_table, 256);
		                     get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                     break;
		                  default : break;
		               }
		               method_abort(CTX,"Set to OOS;Abort");
		            }
		            STATUS_DD = display_message(CTX,"------------------------------------------",resp_code,lmember,0);
		            // Item 569 reuses expressionResult in the same way as item 568, so the
		            // previous item's id is replaced before the next read and display.
		            expressionResult[0] = __ddc__item_id(569);
		            STATUS_COMM_ERROR = read_value(CTX, (uint) expressionResult[0], (uint) item_id[0]);
		            if(STATUS_COMM_ERROR!=0) {
		               display_builtin_error(CTX,(int)STATUS_COMM_ERROR);
		               switch(STATUS_COMM_ERROR) {
		                  case 1813 :
		                     get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                     display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                     break;
		                  case 1814:
		                     display_comm_error(CTX,get_comm_error(CTX));
		                     break;
		                  case 1812:
		                     get_dds_error(CTX,acknowledgement_table, 256);
		                     get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                     break;
		                  default : break;
		               }
		               method_abort(CTX,"Set to OOS;Abort");
		            }
		            // Shows item 569 under its label. A nonzero status here triggers the same
		            // detail path and abort as a failed read.
		            STATUS_DD = display_message(CTX,"density value: {0}",expressionResult,item_id,1);
		            if(STATUS_DD!=0) {
		               display_builtin_error(CTX,(int)STATUS_DD);
		               switch(STATUS_DD) {
		                  case 1813 :
		                     get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		                     display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		                     break;
		                  case 1814:
		                     display_comm_error(CTX,get_comm_error(CTX));
		                     break;
		                  case 1812:
		                     get_dds_error(CTX,acknowledgement_table, 256);
		                     get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		                     break;
		                  default : break;
		               }
		               method_abort(CTX,"Set to OOS;Abort");
		            }
		         }
		      }
		      else {
		         // Uses the id reset to 510 above. With a count of 1, the {0} shows the operating
		         // mode value that failed the 0-or-1 test. The status of this display is not
		         // checked.
		         STATUS_DD = display_message(CTX,"wrong operating mode {0} for method",expressionResult,item_id,1);
		      }
		      // Runs after either branch, so the closing separator and the completion text also
		      // appear when the mode is not 0 or 1.
		      STATUS_DD = display_message(CTX,"------------------------------------------",resp_code,lmember,0);
		      // Only this last display gets the error path. A nonzero status here leads to
		      // method_abort even though the completion text was already requested.
		      STATUS_DD = display_message(CTX,"\r\n        method completed successfully\r\n        ",resp_code,lmember,0);
		      if(STATUS_DD!=0) {
		         display_builtin_error(CTX,(int)STATUS_DD);
		         switch(STATUS_DD) {
		            case 1813 :
		               get_response_code(CTX,ref RES_CODE, ref expressionResult[0],ref item_id[0]);
		               display_response_code(CTX,(uint)expressionResult[0],(uint)item_id[0],(uint)RES_CODE);
		               break;
		            case 1814:
		               display_comm_error(CTX,get_comm_error(CTX));
		               break;
		            case 1812:
		               get_dds_error(CTX,acknowledgement_table, 256);
		               get_acknowledgement(CTX,acknowledgement_table,resp_code,lmember,0);
		               break;
		            default : break;
		         }
		         method_abort(CTX,"Set to OOS;Abort");
		      }
		   }catch (System.Threading.ThreadAbortException e) {
		      // ResetAbort cancels the pending thread abort, so the catch can finish and the
		      // finally block still terminates the context. The abort is recorded in m_Aborting
		      // instead.
		      Thread.ResetAbort();
		      CTX.m_Aborting =  true;
		      me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TBG_DIAG:  " + e.Message );
		   }catch (System.Exception e){
		      CTX.m_Aborting =  true;
		      me.DeviceInteraction.EmitError("abort DD-Method GTB.0.METHOD.TBG_DIAG:  " + e.Message );
		   }finally {
		      // Runs on success, after a thread abort, and after an error, so the context is
		      // terminated in every case that entered the try.
		      CTX.TerminateMethod();
		   }
		   // After termination, a recorded abort is raised as a new Exception with a fixed
		   // message. The original exception and its type are not passed on; only its Message went
		   // to EmitError.
		   if(CTX.m_Aborting) throw new Exception ("Method Aborted !!!");
		 }} 
}
