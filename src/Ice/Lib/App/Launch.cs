/*
 * Builds the GL allocations transaction for this launch, then the form, which takes that
 * transaction in its constructor.
 */
using Ice.Lib.Framework;
using Ice.Lib.Customization;

namespace Ice.Lib.App
{
   public class Launch : EpiBaseLaunch
   {
      protected override void InitializeLaunch()
      {
         lTrans = new Erp.UI.Proc.RunGLAllocations.Transaction(this);
         lForm = new Erp.UI.Proc.RunGLAllocations.RunGLAllocationsForm((Erp.UI.Proc.RunGLAllocations.Transaction)lTrans);
      }
   }
}
