/*
 * Rewrites a criteria tree so that StartsWith, EndsWith and Contains compare their operands after
 * passing each through a custom function named "RemoveDiacritics". Other operators go to the base
 * visitor.
 */
using DevExpress.Data.Filtering;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions.GridFilterAndSorting;

public class GridFilterSubstitutor : ClientCriteriaVisitorBase
{
    /// <summary>
    /// On enveloppe le operator de recherche avec la fonction CustomFunctionOperator RemoveDiacritics
    /// </summary>
    static CriteriaOperator WrapIntoCustomFunction(CriteriaOperator param)
    {
        return new FunctionOperator(FunctionOperatorType.Custom, new ConstantValue("RemoveDiacritics"), param);
    }

    public static CriteriaOperator Substitute(CriteriaOperator source)
    {
        // A new visitor per call, so no state carries between filters.
        return new GridFilterSubstitutor().AcceptOperator(source);
    }

    protected override CriteriaOperator VisitFunction(FunctionOperator theOperator)
    {
        if (theOperator.OperatorType == FunctionOperatorType.StartsWith
            || theOperator.OperatorType == FunctionOperatorType.EndsWith
            || theOperator.OperatorType == FunctionOperatorType.Contains)
        {
            // The wrapped operands are not visited further, so functions nested inside them stay
            // as they are.
            return new FunctionOperator(theOperator.OperatorType, new[]
            {
                WrapIntoCustomFunction(theOperator.Operands[0]),
                WrapIntoCustomFunction(theOperator.Operands[1])
            });
        }

        return base.VisitFunction(theOperator);
    }
}
