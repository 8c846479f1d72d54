/*
 * Stand-in for the Validators assembly (Sample.Web.UI.Compatibility), which no registry serves:
 * the validators the pages declare, each doing its validating through the System.Web one it extends.
 */
namespace Sample.Web.UI.Compatibility
{
    public class RequiredFieldValidator : System.Web.UI.WebControls.RequiredFieldValidator
    {
    }

    public class RegularExpressionValidator : System.Web.UI.WebControls.RegularExpressionValidator
    {
    }

    public class CompareValidator : System.Web.UI.WebControls.CompareValidator
    {
    }
}
