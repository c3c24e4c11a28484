/*
 * Launch entry point that builds the NLVATDeclarationSubmit transaction first, then its form
 * around it.
 */
namespace Ice.Lib.App
{
public class Launch : Ice.Lib.Framework.EpiBaseLaunch
{
	protected override void InitializeLaunch()
	{
		lTrans = new Erp.UI.Proc.NLVATDeclarationSubmit.Transaction(this);
		lForm = new Erp.UI.Proc.NLVATDeclarationSubmit.NLVATDeclarationSubmitForm(lTrans);
	}
}
}
