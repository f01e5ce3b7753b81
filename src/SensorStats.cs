/*
 * Keeps running weighted statistics. Each AddValue updates the min, max, weighted mean and
 * weighted standard deviation from running sums, so the values themselves are not kept. Before the
 * first call, all four read zero.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    public class SensorStats
    {
        double _weightTotal;
        double _total;
        double _total2;
        bool _hasValues;

        public double Min { get;  private set; }
        public double Max { get; private set; }
        public double Avg { get; private set; }
        public double StdDev { get; private set; }

        public void AddValue(double value, double weight = 1.0)
        {
            // _hasValues makes the first value set both Min and Max, even if that value is above
            // or below the default of zero.
            if (!_hasValues || value <= Min)
            {
                Min = value;
            }

            if (!_hasValues || value >= Max)
            {
                Max = value;
            }

            _hasValues = true;
            _weightTotal += weight;
            _total += value * weight;
            _total2 += value * value * weight;
            // For example, adding 2 and 4 at weight 1 gives sums of 6 and 20 over a weight of 2,
            // so Avg is 3 and StdDev is sqrt(10 − 9) = 1. Math.Max keeps a tiny negative from
            // rounding out of the square root.
            Avg = _total / _weightTotal;
            // Weighted population deviation around Avg: Σw(x − Avg)² / Σw = Σwx² / Σw − Avg².
            StdDev = Math.Sqrt(Math.Max(_total2 / _weightTotal - Avg * Avg, 0));
        }
    }
}
