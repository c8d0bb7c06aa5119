/*
 * Wraps a server-side GL allocations process for a client screen, keeping one
 * RunGLAllocationsDataSet that most calls read or fill. BOConnect has to succeed before any other
 * call, because it alone assigns the process object the other methods use. Most methods let server
 * exceptions propagate, so they either return true or throw. GetSchedAllocations,
 * ValidateApplyDate, SetYTDStartDate, GetSearchFilter and UpdGLAllocBatches instead show the
 * exception in an ExceptionBox and return false.
 */
using System;
using Erp.Proc;
using Erp.Proxy.Proc;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Core;

namespace Erp.Adapters
{
public class RunGLAllocationsAdapter
{

   /// <summary>
   /// Null until BOConnect succeeds; a call through it before then raises a NullReferenceException.
   /// </summary>
   private RunGLAllocationsImpl procBO = null;
   private Erp.Proc.RunGLAllocationsDataSet procData = null;
   private object sender = null;
   /// <summary>
   /// Set only by a successful BOConnect and never reset, so later BOConnect calls return true
   /// without creating a new process object.
   /// </summary>
   private bool isConnected = false;
   
   public RunGLAllocationsAdapter(object Sender)
   {
      // Created once and never reassigned, so a reference taken from ProcData sees every later
      // Clear and Merge.
      this.procData = new RunGLAllocationsDataSet();
      this.sender = Sender;
      this.isConnected = false;
   }
   
   public RunGLAllocationsDataSet ProcData
   {
      get {return procData;}
   }
   
   public object Sender 
   {
      get
      {
         return this.sender;
      }
   }

   public void clearData()
   {
      this.procData.Clear();
   }
   
   public bool BOConnect()
   {
      if (this.isConnected == true)
         return true;
      bool checkBOConnect = true;
      try
      {
         // The sender is matched by interface name and must also carry a non-null Session;
         // otherwise an ApplicationException with the "invalidSender" text is thrown and passed on
         // to the caller.
         if (sender != null &&
                sender.GetType().GetInterface("ILaunch") != null &&
                ((ILaunch)sender).Session != null)
         {
            Session lSession = ((ILaunch)sender).Session;
            this.procBO = WCFServiceSupport.CreateImpl<RunGLAllocationsImpl>(lSession, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.RunGLAllocationsSvcContract>.UriPath);
         }
         else
            throw new System.ApplicationException(EpiString.GetString("invalidSender"));
      
         // Reached only after the process object was created, so a failed attempt leaves
         // isConnected false and a later call tries again.
         this.isConnected = true;
      }
      catch
      {
         checkBOConnect = false;
         throw;
      }

      return checkBOConnect;
   }
   
   public bool GetNewParameters()
   {
      bool checkForError = true;
      try
      {
         Erp.Proc.RunGLAllocationsDataSet tmpds;
         // Cleared before the server call, so if that call fails ProcData is left empty.
         this.procData.Clear();
         tmpds = procBO.GetNewParameters();
         // With preserveChanges false, incoming values overwrite matching rows.
         // MissingSchemaAction.Ignore drops any table or column the local schema lacks rather than
         // adding it.
         this.procData.Merge(tmpds, 
            false, 
            System.Data.MissingSchemaAction.Ignore);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool SaveDefaults()
   {
      bool checkForError = true;
      try
      {
         this.procBO.SaveDefaults(
            this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool GetDefaults()
   {
      bool checkForError = true;
      try
      {
         this.procBO.GetDefaults(
         this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool RemoveDefaults(System.String paramSetID)
   {
      bool checkForError = true;
      try
      {
         this.procBO.RemoveDefaults(
            paramSetID);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   /// <summary>
   /// The agent task's parameters replace ProcData, merged the way GetNewParameters merges them.
   /// </summary>
   public bool GetParamsFromAgent(System.String agentID, System.Int64 agentSchedNum, System.Int32 agentTaskNum)
   {
      bool checkForError = true;
      try
      {
         Erp.Proc.RunGLAllocationsDataSet tmpds;
         tmpds = procBO.GetParamsFromAgent(
         agentID, 
         agentSchedNum, 
         agentTaskNum);
         // Unlike GetNewParameters, the clear comes after the server call, so a failed lookup
         // leaves the current ProcData untouched.
         this.procData.Clear();
         this.procData.Merge(tmpds, false, System.Data.MissingSchemaAction.Ignore);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public string GetTokenList(System.String tokenDataType)
   {
      // The empty default is either overwritten by the server's result or skipped by the rethrow,
      // so it is never what the caller gets.
      string returnString = "";
      try
      {
         returnString = this.procBO.GetTokenList(
            tokenDataType);
      }
      catch
      {
         throw;
      }

      return returnString;
   }
   
   public bool RunDirect()
   {
      bool checkForError = true;
      try
      {
         this.procBO.RunDirect(
            this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }

   public bool SubmitToAgent(System.String agentID, System.Int64 agentSchedNum, System.Int32 agentTaskNum)
   {
      bool checkForError = true;
      try
      {
         // The same process name literal is passed here and in SaveProcessTask, along with the
         // current ProcData.
         this.procBO.SubmitToAgent(
         this.procData, 
         agentID, 
         agentSchedNum, 
         agentTaskNum, "Erp.UIProc.RunGLAllocations");
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool SaveProcessTask()
   {
      bool checkForError = true;
      try
      {
         this.procBO.SaveProcessTask(
         "Erp.UIProc.RunGLAllocations",
         this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool GetParamTaskDef()
   {
      bool checkForError = true;
      try
      {
         this.procBO.GetParamTaskDef(
            this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
   
   public bool GetSchedAllocations(System.String ipBookID, System.String fieldName, System.Object fieldValue)
   {
      bool checkForError = true;
      try
      {
         this.procBO.GetSchedAllocations(
               ipBookID, 
               fieldName, 
               fieldValue, 
               this.procData);
      }
      catch (System.Exception ex)
      {
         // The exception is shown to the user and swallowed here, so false is the caller's only
         // sign that the call failed.
         checkForError = false;
         ExceptionBox.Show(ex);
      }

      return checkForError;
   }
   
   public bool ValidateApplyDate(System.String ipBookID, System.DateTime? ipApplyDate)
   {
      bool checkForError = true;
      try
      {
         this.procBO.ValidateApplyDate(
               ipBookID, 
               ipApplyDate);
      }
      catch (System.Exception ex)
      {
         checkForError = false;
         ExceptionBox.Show(ex);
      }

      return checkForError;
   }
   
   public bool SetYTDStartDate(System.Boolean YTDAlloc)
   {
      bool checkForError = true;
      try
      {
         this.procBO.SetYTDStartDate(
               this.procData, 
               YTDAlloc);
      }
      catch (System.Exception ex)
      {
         checkForError = false;
         ExceptionBox.Show(ex);
      }

      return checkForError;
   }
   
   public bool GetSearchFilter(System.String ipBookID, System.DateTime? ipStartDate, System.DateTime? ipEndDate, out System.String opMyFilter)
   {
      bool checkForError = true;
      // An out parameter has to be assigned before the method can return through the catch path,
      // so it starts empty.
      opMyFilter = "";
      try
      {
         this.procBO.GetSearchFilter(
               ipBookID, 
               ipStartDate, 
               ipEndDate, out 
               opMyFilter);
      }
      catch (System.Exception ex)
      {
         checkForError = false;
         ExceptionBox.Show(ex);
      }

      return checkForError;
   }
   
   public bool UpdGLAllocBatches(System.String ipBookID, System.String ipBatchIDList)
   {
      bool checkForError = true;
      try
      {
         this.procBO.UpdGLAllocBatches(
               ipBookID, 
               ipBatchIDList, 
               this.procData);
      }
      catch (System.Exception ex)
      {
         checkForError = false;
         ExceptionBox.Show(ex);
      }

      return checkForError;
   }
   
   public bool GetApplicationDefaults()
   {
      bool checkForError = true;
      try
      {
         // Saved defaults are loaded into ProcData first, so the application-defaults call then
         // works on the dataset as GetDefaults left it.
         this.procBO.GetDefaults(
         this.procData);
      
         this.procBO.GetApplicationDefaults(
            this.procData);
      }
      catch
      {
         checkForError = false;
         throw;
      }

      return checkForError;
   }
}
}
