/*
 * Pairs an operator with time totals, which the constructor creates so TimeTotals is never null.
 */
namespace Brimeto.Ag.FarmModel
{
    public class OperatorUse
    {
        public OperatorUse()
        {
            TimeTotals = new ValueTotals();
        }

        public Operator Operator { get; set; }
        public ValueTotals TimeTotals { get; private set; }
    }
}
