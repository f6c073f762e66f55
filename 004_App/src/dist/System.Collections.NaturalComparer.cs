using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace System.Collections.Generic
{
	/// <summary>
	/// Compare using a string comparer that handles natural number strings.
	/// </summary>
	public class NaturalComparer : IComparer<string>
	{
		readonly CultureInfo _CultureInfo;
		
		/// <summary>
		/// Use the current thread's culture info for comparison
		/// </summary>
		public NaturalComparer() : this(CultureInfo.CurrentCulture)
		{
		}
		
		/// <summary>
		/// Use a custom culture info for comparison
		/// </summary>
		public NaturalComparer(CultureInfo cultureInfo)
		{
			_CultureInfo = cultureInfo;
		}
		
		/// <summary>
		/// Natural string comparison (currently does not handle fractions, only integers)
		/// </summary>
		public int Compare(string strA, string strB)
		{
			// Covers identical strings and two nulls.
			if (strA == strB)
			{
				return 0;
			}
			// Null sorts before any string.
			if (strA == null)
			{
				// null-valued a before b
				return -1;
			}
			if (strB == null)
			{
				// a after null-valued b
				return 1;
			}
			
			int intA = 0;
			int intB = 0;
			
			while (intA < strA.Length && intB < strB.Length)
			{
				// if both are on a digit
				// compare numbers
				if (char.IsDigit(strA[intA]) && char.IsDigit(strB[intB]))
				{
					int intResult;
					// Digit runs are compared as numbers by left-padding with zeros. For example,
					// "9" against "10" becomes "09" against "10". Runs of any length work without
					// parsing to an integer.
					int intStartA = intA++;
					int intStartB = intB++;
					// find the end of the number in A
					while (intA < strA.Length && char.IsDigit(strA[intA])) intA++;
					// find the end of the number in b
					while (intB < strB.Length && char.IsDigit(strB[intB])) intB++;
					// Get the number and padd so we can compare them
					string number_a = strA.Substring(intStartA, intA - intStartA);
					string number_b = strB.Substring(intStartB, intB - intStartB);
					int maxlen = Math.Max(number_a.Length, number_b.Length);
					number_a = number_a.PadLeft(maxlen, '0');
					number_b = number_b.PadLeft(maxlen, '0');
					// The same number written with different widths, such as "007" and "7", pads
					// to equal strings and compares equal here.
					intResult = _CultureInfo.CompareInfo.Compare(number_a, number_b);
					
					// compare it
					if (intResult != 0) return intResult;
				}
				else
				{
					// compare the two non digits
					int intComparedResult = _CultureInfo.CompareInfo.Compare(strA, intA, 1, strB, intB, 1);
					// Other characters are compared one at a time using the culture's rules.
					if (intComparedResult != 0) return intComparedResult;
					intA++;
					intB++;
				}
			}
			
			// get the length of the rest
			if (intA < strA.Length)
			{
				// all up to here were equal
				// so a will now be first
				return 1;
			}
			
			// so will b
			if (intB < strB.Length)
			{
				return -1;
			}

			// both ended together
			return 0;
		}
	}
}
