/*
 * Wraps the GL book service proxy and the two datasets it refills: GLBookList for lists and
 * searches, and GLBookData for one book. BOConnect must run before any fetch because it builds the
 * proxy. GetList and GetByID clear their dataset before merging the service's result, so each call
 * replaces the earlier rows.
 */
using System;
using System.Data;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;

namespace Erp.Adapters
{
/// <summary>
/// Client wrapper around the GL book service: the book list for searches and combos, and one book
/// by ID.
/// </summary>
public class GLBookAdapter : EpiBaseAdapter
{

   private GLBookImpl bookBO = null;
   private GLBookListDataSet glBookList = new GLBookListDataSet();
   private GLBookDataSet glBookData = new GLBookDataSet();
   private bool isConnected = false;

   public GLBookAdapter(object Sender) : base(Sender)
   {
   }

   public GLBookListDataSet GLBookList
   {
      get {return glBookList;}
   }

   public GLBookDataSet GLBookData
   {
      get {return glBookData;}
   }

   public override bool BOConnect()
   {
      if (this.isConnected == true)
         return true;
      // Sender must be an ILaunch that has a session, or the call throws. An EpiTransaction
      // qualifies, and it takes its Session from its own sender.
      ILaunch launch = Sender as ILaunch;
      if (launch == null || launch.Session == null)
         throw new System.ApplicationException(EpiString.GetString("invalidSender"));
      this.bookBO = WCFServiceSupport.CreateImpl<GLBookImpl>(launch.Session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.GLBookSvcContract>.UriPath);
      this.isConnected = true;
      return true;
   }

   /// <summary>
   /// Replaces GLBookList with the books that pass the where clause.
   /// </summary>
   public bool GetList(System.String whereClause)
   {
      this.glBookList.Clear();
      this.glBookList.Merge(this.bookBO.GetList(whereClause));
      return true;
   }

   public bool GetByID(System.String bookID)
   {
      this.glBookData.Clear();
      this.glBookData.Merge(this.bookBO.GetByID(bookID));
      return true;
   }

   protected override DataTable SearchData(SearchOptions opts)
   {
      // The search's preload filter is used as the where clause.
      GetList(opts.PreLoadSearchFilter);
      return this.glBookList.GLBookList;
   }
}
}
