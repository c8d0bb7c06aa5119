/*
 * Wraps the allocation batch search proxy and one dataset that each search refills. BOConnect
 * builds the proxy once, from the session of the ILaunch passed as Sender, and must run before
 * SearchData. SearchData clears the dataset, merges the rows the service returns for the search's
 * preload filter, and hands back the RunGLAllocSearch table.
 */
using System;
using System.Data;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
/// <summary>
/// Client wrapper around the allocation batch search; a search leaves its rows in
/// RunGLAllocSearchData.
/// </summary>
public class RunGLAllocSearchAdapter : EpiBaseAdapter
{

   private RunGLAllocSearchImpl searchBO = null;
   private RunGLAllocSearchDataSet runGLAllocSearchData = new RunGLAllocSearchDataSet();
   private bool isConnected = false;

   public RunGLAllocSearchAdapter(object Sender) : base(Sender)
   {
   }

   public RunGLAllocSearchDataSet RunGLAllocSearchData
   {
      get {return runGLAllocSearchData;}
   }

   public override bool BOConnect()
   {
      if (this.isConnected == true)
         return true;
      ILaunch launch = Sender as ILaunch;
      if (launch == null || launch.Session == null)
         throw new System.ApplicationException(EpiString.GetString("invalidSender"));
      this.searchBO = WCFServiceSupport.CreateImpl<RunGLAllocSearchImpl>(launch.Session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.RunGLAllocSearchSvcContract>.UriPath);
      this.isConnected = true;
      return true;
   }

   protected override DataTable SearchData(SearchOptions opts)
   {
      // Clearing first keeps rows from an earlier search out of the result.
      this.runGLAllocSearchData.Clear();
      this.runGLAllocSearchData.Merge(this.searchBO.GetRows(opts.PreLoadSearchFilter));
      return this.runGLAllocSearchData.RunGLAllocSearch;
   }
}
}
