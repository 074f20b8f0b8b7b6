/*
 * Holds integer bounds that callers treat as inclusive; the constructor rejects a minimum above
 * the maximum but allows equal values.
 */
using System;

namespace LAYER_PRESENTATION
{
	class Range
	{
		public int MinValue { get; set; }
		public int MaxValue { get; set; }

		public Range(int minValue, int maxValue)
		{
			if (minValue > maxValue)
				throw new ArgumentException("MaxValue must be greater than MinValue");

			this.MinValue = minValue;
			this.MaxValue = maxValue;
		}
	}
}
