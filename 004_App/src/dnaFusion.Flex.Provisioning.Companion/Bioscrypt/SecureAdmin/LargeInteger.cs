#region Using Directives
using System;
using System.Globalization;
using System.Text;
#endregion Using Directives

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
	/// <summary>
	/// Arbitrary length integer type.  Can work with negatives, overflows
	/// and underflows, and a fractional portion.
	/// 
	/// The value of the integer is calculated by:
	/// (sum over all i of data[i] * 2^32(i + Shift)) * 10 ^ Exponent * (negative ? -1 : 1)
	/// 
	/// Key points about this type:
	/// 
	/// - Immutable.  All operations create a new instance that is returned as the result.
	/// - Emulates two's-complement arithmetic for negative numbers.
	/// - Division loses fraction
	/// - Shift and Exponent can be negative, but can also provide a form of overflow
	/// 
	/// </summary>
	public struct LargeInteger
	{
		/// <summary>
		/// Random number generator.
		/// </summary>
		public static Random RandomGenerator = new Random();

		/// <summary>
		/// Table of previously calculated 1,000,000,000s.
		/// </summary>
		internal static LargeInteger[] PowersOfGiga = new LargeInteger[0];

		/// <summary>
		/// [ 1, 10, 100, 1000, 10000, etc. ] useful for cheking base-10
		/// representations.
		/// </summary>
		internal static int[] MiniPowers = { 1, 10, 100, 1000, 10000, 100000, 1000000, 10000000, 100000000 };

		/// <summary>
		/// 32-bit segments of the value, least significant first.
		/// </summary>
		public uint[] data;

		/// <summary>
		/// Whether the value is negative.
		/// </summary>
		public bool negative;

		/// <summary>
		/// Implied power of 2^32 applied to the value.
		/// </summary>
		public int Shift;

		/// <summary>
		/// Implied power of ten applied to the value.
		/// </summary>
		public int Exponent;

#region Properties

		/// <summary>
		/// Gets the size of the integer stored, in 32-bit segments.
		/// </summary>
		public int Size
		{
			get
			{
				// A default LargeInteger has null data, so this throws until a constructor or
				// operator assigns data.
				return data.Length;
			}
		}

		/// <summary>
		/// Gets whether this number can be stored in a 32-bit value.
		/// </summary>
		public bool IsInteger
		{
			get
			{
				// True only for a single segment with no Shift or Exponent. A trimmed zero also
				// qualifies.
				return Exponent == 0 && Shift == 0 && Size == 1;
			}
		}

		/// <summary>
		/// Returns this as an unsigned Integer.  Throws if it overflows.
		/// Ignores Shift and Exponent.
		/// If you want the Integer value of the number and to expand to fit a normal
		/// 32-bit integer, just access the IntegerValue property.
		/// </summary>
		public uint UIntegerValue
		{
			get
			{
				// Cloned so that expanding Shift and Exponent below never touches this instance's
				// array.
				LargeInteger i = this.Clone();
				i.Expand(i.Shift); // Expand and morph exponent to remove shift/exp before exporting.
				i.ExpandExponent(i.Exponent);
				// Negative exponents are removed by integer division, so any fraction is dropped
				// before the size check. The sign is ignored here.
				if(i.Trim().Size > 1)
				{
					throw new OverflowException(this.ToString() + " is too large to be represented as an integer.");
				}
				return i.data[0];
			}
		}

		public int IntegerValue
		{
			get
			{
				return this.negative ? -(int) this.UIntegerValue : (int) this.UIntegerValue;
			}
		}

		public ulong UInt64Value
		{
			get
			{
				LargeInteger i = this.Clone();
				i.Expand(i.Shift); // Expand and morph exponent to remove shift/exp before exporting.
				i.ExpandExponent(i.Exponent);
				// There is no Trim here, so more than two segments throws even when the upper ones
				// are zero.
				if (i.Size > 2)
				{
					throw new OverflowException(this.ToString() + " is too large to be represented as a 64-bit integer.");
				}
				ulong x = i.data[0];
				if (i.Size == 2)
				{
					x += (ulong)i.data[1] << 32;
				}
				return x;
			}
		}

		public long Int64Value
		{
			get
			{
				return this.negative ? -(long)this.UInt64Value : (long)this.UInt64Value;
			}
		}

		public double DoubleValue
		{
			get
			{
				double x = 0.0;
				// Segment i weighs 2^(32*i + Shift) * 10^Exponent, taken as a power of ten. Shift
				// counts single bits here, as in ShiftLeft and Expand.
				for (int i = 0; i < this.Size; i++)
					x += this.data[i]
					* Math.Pow(10, (Math.Log10(2) * (i * 32 + this.Shift) + this.Exponent));
				if (this.negative)
					x = -x;
				return x;
			}
		}
		#endregion Properties

		#region Constructor Section
		/// <summary>
		/// Creates a LargeInteger with a value of num.
		/// </summary>
		/// <param name="num">Integer you want to turn into a LargeInteger.</param>
		public LargeInteger(uint num)
		{
			this.data = new uint[1];
			this.data[0] = num;
			this.negative = false;
			this.Shift = this.Exponent = 0;
		}

		/// <summary>
		/// Creates a LargeInteger with a value of num.
		/// </summary>
		/// <param name="num">Integer you want to turn into a LargeInteger.</param>
		public LargeInteger(int num)
		{
			// For int.MinValue the negation stays int.MinValue, but its uint cast is 0x80000000,
			// which is the magnitude 2^31.
			this.negative = (num < 0);
			if (this.negative)
				num = -num;
			this.data = new uint[1];
			this.data[0] = (uint)num;
			this.Shift = this.Exponent = 0;
		}

		/// <summary>
		/// Creates a LargeInteger with a value of num.
		/// </summary>
		/// <param name="num">Integer you want to turn into a LargeInteger.</param>
		public LargeInteger(ulong num)
		{
			// Always two segments, even when the upper half is zero.
			this.data = new uint[2];
			this.data[0] = (uint)num;
			this.data[1] = (uint)(num >> 32);
			this.negative = false;
			this.Shift = this.Exponent = 0;
		}

		/// <summary>
		/// Creates a LargeInteger with a value of num.
		/// </summary>
		/// <param name="num">Integer you want to turn into a LargeInteger.</param>
		public LargeInteger(long num)
		{
			// As in the int case, long.MinValue negates to itself and splits into segments 0 and
			// 0x80000000, magnitude 2^63.
			this.negative = (num < 0);
			if (this.negative)
				num = -num;
			this.data = new uint[2];
			this.data[0] = (uint)num;
			this.data[1] = (uint)(num >> 32);
			this.Shift = this.Exponent = 0;
		}

		/// <summary>
		/// Creates a LargeInteger with a value of num*10^exp.
		/// </summary>
		/// <param name="num">Number you want to turn into a LargeInteger.</param>
		/// <param name="exp">Implied power of ten that the LargeInteger of num is raised to.</param>
		public LargeInteger(int num, int exp)
			: this(num, exp, 0) { }

		/// <summary>
		/// Creates a LargeInteger with a value of num*10^exp*2^(shift*32).
		/// </summary>
		/// <param name="num">Number you want to turn into a LargeInteger.</param>
		/// <param name="exp">Implied power of ten that the LargeInteger of num is raised to.</param>
		/// <param name="shift">Implied power of 2^32 that the LargeInteger of num is raised to.</param>
		public LargeInteger(int num, int exp, int shift) : this(num)
		{
			this.Exponent = exp;
			this.Shift = shift;
		}

		/// <summary>
		/// Creates a LargeInteger with a value of d.
		/// </summary>
		/// <param name="d">Number which you want to turn into a LargeInteger.</param>
		public LargeInteger(double d)
		{
			// The value comes from the invariant-culture decimal text. 0.1 becomes 1 with Exponent
			// -1, and "1E+20" becomes 1 with Exponent 20.
			this = Parse(d.ToString(CultureInfo.InvariantCulture));
		}
		#endregion Constructor Section

		#region Operator Overloads
		public static implicit operator LargeInteger(long num) { return new LargeInteger(num); }
		public static implicit operator LargeInteger(ulong num) { return new LargeInteger(num); }
		public static implicit operator LargeInteger(int num) { return new LargeInteger(num); }
		public static implicit operator LargeInteger(uint num) { return new LargeInteger(num); }
		/// <summary>
		/// The float is widened to double first, so the text parsed is the double's.
		/// </summary>
		public static implicit operator LargeInteger(float num) { return new LargeInteger((double)num); }
		public static implicit operator LargeInteger(double num) { return new LargeInteger(num); }

		public static LargeInteger operator +(LargeInteger i1, LargeInteger i2)
		{
			bool subtract = false;

			int shift1 = i1.Shift;
			int shift2 = i2.Shift;
			i1.Shift = i2.Shift = 0; // we save and restore these below.

			LargeInteger result = new LargeInteger();

			// The operand with the larger Shift is shifted left by the difference so both share
			// the smaller Shift and the value stays exact.
			if (shift2 < shift1)
			{
				i1 = i1.ShiftLeft(shift1 - shift2);
				result.Shift = shift2;
			}
			else if (shift2 > shift1)
			{
				i2 = i2.ShiftLeft(shift2 - shift1);
				result.Shift = shift1;
			}
			else
			{
				result.Shift = shift1;
			}

			int expo1 = i1.Exponent;
			int expo2 = i2.Exponent;
			i1.Exponent = i2.Exponent = 0; // reset these.
			// Exponents are aligned the same way by multiplying: 5 with Exponent 2 plus 3 becomes
			// 500 + 3 = 503 with Exponent 0.
			if (expo2 < expo1)
			{
				i1 *= PowerOf10(expo1 - expo2);
				result.Exponent = expo2;
			}
			else if (expo2 > expo1)
			{
				i2 *= PowerOf10(expo2 - expo1);
				result.Exponent = expo1;
			}
			else
			{
				result.Exponent = expo1;
			}

			result.negative = i1.negative;
			// With differing signs, the larger magnitude goes first and the result takes its sign,
			// so the subtraction never ends with a borrow.
			if (i1.negative != i2.negative)
			{
				// if i2 blows away i1, negate the subtraction so that i1 blows away i2.
				if (i2.Abs() > i1.Abs())
				{
					LargeInteger tmp = i2;
					i2 = i1;
					i1 = tmp;
					result.negative = !result.negative;
				}
				subtract = true;
			}

			int size = Math.Max(i1.Size, i2.Size);

			// One segment beyond the longer operand holds the final carry. Trim drops it when it
			// is zero.
			result.data = new uint[size + 1];
			result.data[size] = 0;
			long carry = 0;

			for (int i = 0; i < size; i++)
			{
				// sign extend
				long val1 = (i < i1.Size ? i1.data[i] : 0);
				long val2 = (i < i2.Size ? i2.data[i] : 0);
				// perform 2's complement
				if (subtract)
					val2 = -val2;
				long number = val1 + val2 + carry;
				result.data[i] = (uint)number;
				// This is an arithmetic shift of a signed long, so a borrow reaches the next
				// segment as carry -1.
				carry = number >> 32;
				result.data[i + 1] = (uint)carry; // sign extend  (later)
			}

			return result.Trim();
		}

		public static LargeInteger operator ~(LargeInteger i1)
		{
			// Only the stored segments are complemented, so the bit width is Size*32. Sign, Shift
			// and Exponent are kept.
			LargeInteger li = i1.Clone();
			for (int i = 0; i < li.Size; i++)
			{
				li.data[i] = ~li.data[i];
			}
			return li;
		}

		public static LargeInteger operator -(LargeInteger i1)
		{
			// Only the sign flag flips, so negating zero gives a negative zero, which comparisons
			// treat as zero.
			LargeInteger r = i1.Clone();
			r.negative = !r.negative;
			return r;
		}
		public static LargeInteger operator -(LargeInteger i1, LargeInteger i2)
		{
			return i1 + -i2;
		}
		public static LargeInteger operator *(LargeInteger i1, LargeInteger i2)
		{
			LargeInteger n = new LargeInteger(); // Final Result
			//Sign
			n.negative = false;
			//Accounting for Shift and Exponents
			n.Shift = n.Exponent = 0;
			// (a*2^s1*10^e1)*(b*2^s2*10^e2) has Shift s1+s2 and Exponent e1+e2. The magnitudes are
			// multiplied with both cleared.
			int total_Shift = i1.Shift + i2.Shift;
			int total_Exponent = i1.Exponent + i2.Exponent;
			i1.Shift = i2.Shift = 0;
			i1.Exponent = i2.Exponent = 0;

			//Allocating (possibly larger) space for result
			int total = i1.Size + i2.Size;
			n.data = new uint[total];

			//Computing the result
			for (int i = 0; i < i1.Size; i++)
			{ //first multiply groups of 16-bits (what fits into a sizeof(int))
				// Splitting into 16-bit halves keeps every partial product within a uint: 0xFFFF *
				// 0xFFFF = 0xFFFE0001.
				uint AL = i1.data[i] & 0x0000FFFF;
				uint AH = (i1.data[i] & 0xFFFF0000) >> 16;
				for (int j = 0; j < i2.Size; j++)
				{
					uint BL = i2.data[j] & 0x0000FFFF;
					uint BH = (i2.data[j] & 0xFFFF0000) >> 16;
					int offset = i * 32 + j * 32;
					n += new LargeInteger(AL * BL).ShiftLeft(offset);
					// The two middle products are summed as LargeIntegers because their uint sum
					// can exceed 32 bits.
					n += ((new LargeInteger(AH * BL) + new LargeInteger(AL * BH)).ShiftLeft(offset + 16));
					n += new LargeInteger(AH * BH).ShiftLeft(offset + 32);
					n.Trim();
				}
			}

			//Setting values for result
			n.negative = !(i1.negative == i2.negative);
			n.Shift = total_Shift;
			n.Exponent = total_Exponent;
			return n.Trim();
		}

		public static LargeInteger operator /(LargeInteger i1, LargeInteger i2)
		{
			// This is the quotient of the magnitudes, truncated: 7 / 2 is 3 and -7 / 2 is -3.
			return DoDivOrMod(i1, i2, 1);
		}

		public static LargeInteger operator %(LargeInteger i1, LargeInteger i2)
		{
			LargeInteger q;
			LargeInteger i1c = i1.Expand(i1.Shift);
			i1c.ExpandExponent(i1.Exponent);
			i2.Expand(i2.Shift).ExpandExponent(i2.Exponent);
			// With i2 as the adder, DoDivOrMod accumulates quotient times i2, so i1 minus it is
			// the remainder. For 17 % 5, q = 15 and the result is 2.
			q = DoDivOrMod(i1, i2, i2);
			return i1 - q;
		}

		public static LargeInteger operator <<(LargeInteger i1, int shift)
		{
			// Only Shift changes, and the data array stays shared with the operand.
			i1.Shift += shift;
			return i1;
		}

		public static LargeInteger operator >>(LargeInteger i1, int shift)
		{
			i1.Shift -= shift;
			return i1;
		}

		public static LargeInteger operator &(LargeInteger i1, LargeInteger i2)
		{
			// Works on magnitudes only. The operands' Shift and Exponent are ignored, and the
			// result has none.
			int maxSize = i1.Size;
			if (i2.Size > maxSize) maxSize = i2.Size;
			LargeInteger and = new LargeInteger();
			and.data = new uint[maxSize];
			and.negative = i1.negative & i2.negative;
			and.Shift = and.Exponent = 0;
			for (int i = maxSize - 1; i >= 0; i--)
			{
				uint b1 = (uint)(i < i1.Size ? i1.data[i] : 0);
				uint b2 = (uint)(i < i2.Size ? i2.data[i] : 0);
				and.data[i] = b1 & b2;
			}
			return and;
		}

		public static LargeInteger operator |(LargeInteger i1, LargeInteger i2)
		{
			int maxSize = i1.Size;
			if (i2.Size > maxSize) maxSize = i2.Size;
			LargeInteger or = new LargeInteger();
			or.Shift = or.Exponent = 0;
			or.data = new uint[maxSize];
			or.negative = i1.negative | i2.negative;
			for (int i = maxSize - 1; i >= 0; i--)
			{
				uint b1 = (uint)(i < i1.Size ? i1.data[i] : 0);
				uint b2 = (uint)(i < i2.Size ? i2.data[i] : 0);
				or.data[i] = b1 | b2;
			}
			return or;
		}

		/// <summary>
		/// The three flags are the results for the less, greater and equal outcomes.
		/// </summary>
		public static bool operator >(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, false, true, false); }
		public static bool operator >=(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, false, true, true); }
		public static bool operator <=(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, true, false, true); }
		public static bool operator <(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, true, false, false); }
		public static bool operator ==(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, false, false, true); }
		public static bool operator !=(LargeInteger i1, LargeInteger i2) { return DoLogicalOp(i1, i2, true, true, false); }

		#endregion Operator Overloads

		/// <summary>
		/// Parses a string representation of a LargeInteger and returns the appropriate
		/// LargeInteger object.  Example accepted strings:
		///		1361361473
		///		-632.7512
		///		87346E26
		///		-1.73423E21
		///		.00012
		///		
		/// You can also give it an exact string format from StringRep such as
		///		`1`2`0`0`FFFFFFFFFFFF
		/// </summary>
		/// <param name="s">String to be parsed.</param>
		/// <returns>LargeInteger represented by s.</returns>
		public static LargeInteger Parse(string s)
		{
			LargeInteger result = new LargeInteger(0);
			// The explicit form is `size`shift`exponent`sign` followed by size chunks of 8 hex
			// digits, least significant segment first. An empty string throws here.
			if (s[0] == '`') // Handle explicit forms.
			{
				s = s.Substring(1);
				int terminal = s.IndexOf('`');
				int size = int.Parse(s.Substring(0, terminal));
				s = s.Substring(terminal + 1);
				terminal = s.IndexOf('`');
				result.Shift = int.Parse(s.Substring(0, terminal));
				s = s.Substring(terminal + 1);
				terminal = s.IndexOf('`');
				result.Exponent = int.Parse(s.Substring(0, terminal));
				s = s.Substring(terminal + 1);
				terminal = s.IndexOf('`');
				result.negative = s.Substring(0, terminal) != "0";
				s = s.Substring(terminal + 1);
				result.data = new uint[size];
				for (int j = 0; j < size; j++)
				{
					string chunk = s.Substring(0, 8);
					s = s.Substring(8);
					result.data[j] = uint.Parse(chunk, NumberStyles.HexNumber);
				}
				return result;
			}
			else
			{
				int exponentPos = s.IndexOf('e');
				if (exponentPos < 0)
				{
					exponentPos = s.IndexOf('E');
				}

				int exponent;
				string num;

				// An 'e' at index 0 is not taken as an exponent marker.
				if (exponentPos > 0)
				{
					try
					{
						exponent = int.Parse(s.Substring(exponentPos + 1));
					}
					catch
					{
						throw new FormatException("Invalid exponent: " + s.Substring(exponentPos + 1));
					}
					num = s.Substring(0, exponentPos);
				}
				else
				{
					exponent = 0;
					num = s;
				}
				int dpIndex = num.IndexOf('.');
				if (dpIndex >= 0)
				{
					// Each digit after the point lowers the exponent by one. "-632.7512" becomes
					// -6327512 with Exponent -4, and ".00012" becomes 12 with Exponent -5.
					exponent -= num.Length - dpIndex - 1;
					num = num.Substring(0, dpIndex) + num.Substring(dpIndex + 1);
					Console.WriteLine("After removing dp, num is " + num);
				}
				try
				{
					// Only overflow falls through to the long-hand path. Other format errors
					// propagate.
					result = new LargeInteger(int.Parse(num));
					result.Exponent = exponent;
					return result;
				}
				catch (OverflowException)
				{
					int length = num.Length;
					bool negate = false;
					// Overflow.  Do it long hand form.
					// Watchout for negative signs
					if (num[0] == '-')
					{
						num = num.Substring(1);
						negate = true;
					}
					// Fill Gigas table to what we need.
					EnsureGigasFilled(length / 9 + 1);
					// Start parsing string from beginning (end of the string)
					int position = 0;
					// Consumes 9-digit chunks from the right, each weighted by 10^(9k):
					// "12345678901" is 345678901 + 12 * 10^9.
					for (; num.Length >= 9; num = num.Substring(0, num.Length - 9))
					{
						string straggler = num.Substring(num.Length - 9);
						result += PowersOfGiga[position++] * (LargeInteger)uint.Parse(straggler);
					}

					if (s.Length > 0 && num != string.Empty)
					{
						result += PowersOfGiga[position] * (LargeInteger)uint.Parse(num);
					}

					result.Exponent = exponent;
					result.negative = negate;

					return result;

				}
			}
		}
		public static LargeInteger Random(LargeInteger li)
		{
			LargeInteger n = li.Clone();
			n.Trim();
			n.Expand(n.Shift);
			n.ExpandExponent(n.Exponent);
			int i;
			// Each lower segment gets 28 + 4 random bits, so it is a full random 32-bit value.
			for (i = 0; i < n.Size - 1; i++)
			{
				n.data[i] = (uint)RandomGenerator.Next(1 << 28);
				n.data[i] += (uint)RandomGenerator.Next(1 << 4) << 28;
			}
			// The top segment is drawn strictly below the original top, so a nonzero li gives a
			// smaller magnitude and zero stays zero. The sign is kept from li.
			uint last = n.data[n.Size - 1];
			// prevent the extra 1 bit that occurs when you take n to be a power of 2,
			// affecting the bit count of the result.
			if (last > Int32.MaxValue)
			{
				n.data[n.Size - 1] = (uint)RandomGenerator.Next(1 << 28);
				n.data[n.Size - 1] += (uint)(RandomGenerator.Next((int)(last >> 28)) << 28);
			}
			else
			{
				n.data[n.Size - 1] = (uint)RandomGenerator.Next((int)last);
			}
			return n;
		}

		/// <summary>
		/// Logically shifts this to the left by a certain number of bits 
		/// if by > 0; shifting right by -by otherwise.
		/// </summary>
		/// <param name="by">number of bits to shift by.  Negative areok.</param>
		/// <returns>New LargeInteger shifted appropriately</returns>
		public LargeInteger ShiftLeft(int by)
		{
			if (by < 0)
			{
				return this.ShiftRight(-by);
			}
			LargeInteger old = this;
			// With by equal to 0, the returned value shares this instance's array.
			if (by == 0)
				return this;
			LargeInteger n = new LargeInteger();
			// Drop lower bits into higher numbers of data.
			int offset = by / 32; // Entire 32-bit groups
			// A spare segment takes bits carried out of the top, and Trim removes it if unused.
			// For example, 0x80000000 shifted by 1 gives [0, 1].
			int newSize = old.Size + offset + 1;
			n.data = new uint[newSize];
			for (int i = 0; i < newSize; i++)
				n.data[i] = 0;
			by %= 32;
			// Not sure if I actually need the extra 1 in the above formula, but I'm being safe.
			for (int i = old.Size - 1; i >= 0; i--)
			{
				n.data[i + offset] = old.data[i] << by;
				// C# masks uint shift counts to 5 bits, so >> 32 would return the whole segment
				// instead of zero.
				if (by > 0)
					n.data[i + offset + 1] += old.data[i] >> (32 - by);
			}
			// The result keeps this instance's sign, Shift and Exponent.
			old.data = n.data;
			return old.Trim();
		}

		/// <summary>
		/// Logically shifts this to the right by a certain number of bits 
		/// if by > 0; shifting left by -by otherwise.
		/// </summary>
		/// <param name="by">number of bits to shift by.  Negative areok.</param>
		/// <returns>New LargeInteger shifted appropriately</returns>
		public LargeInteger ShiftRight(int by)
		{
			if (by < 0)
				return this.ShiftLeft(-by);
			LargeInteger n = this.Clone();
			if (by == 0)
				return n;
			// Drop higher bits into lower numbers of data.
			int offset = by / 32; // Entire 32-bit groups
			int newSize = n.Size - offset;
			// Shifting out every segment returns plain 0, which drops sign, Shift and Exponent.
			if (newSize <= 0) return 0;
			uint[] result = new uint[newSize];
			by %= 32;
			for (int i = 0; i < newSize; i++)
			{
				result[i] = n.data[i + offset] >> by;
				// The same masking applies here: << 32 would add the whole segment again.
				if (i > 0 && by > 0)
					result[i - 1] += n.data[i + offset] << (32 - by);
			}
			n.data = result;
			return n.Trim();
		}

		/// <summary>
		/// Restoring long division on magnitudes. Sign, Shift and Exponent are stripped, and their
		/// differences are reapplied to the result. The adder is added once per quotient bit.
		/// </summary>
		internal static LargeInteger DoDivOrMod(LargeInteger i1, LargeInteger i2, LargeInteger adder)
		{
			// brute-force slow divide algorithm.
			if (i2 == 0)
				throw new DivideByZeroException("Divide by zero");
			LargeInteger result = new LargeInteger();
			int shift = i1.Shift - i2.Shift;
			i1.Shift = i2.Shift = 0;
			result.Shift = 0;
			int exponent = i1.Exponent - i2.Exponent;
			i1.Exponent = i2.Exponent = 0;
			result.Exponent = 0;
			bool resultNegative = i1.negative != i2.negative;
			i1.negative = i2.negative = false;
			result.data = new uint[i1.Size];
			// Starts at the segment-size difference in bits and rises until the shifted divisor
			// reaches i1, so the top quotient bit is covered.
			int count = (i1.Size - i2.Size) * 32;
			if (count < 0)
				count = 0;
			while (i2.ShiftLeft(count) < i1)
				count++;
			for (; count >= 0; count--)
			{
				LargeInteger temp = i2.ShiftLeft(count);
				if (i1 >= temp)
				{
					result += adder.ShiftLeft(count);
					i1 -= temp;
				}
			}
			result.negative = resultNegative;
			result.Shift = shift;
			result.Exponent = exponent;

			return result.Trim();
		}

		public LargeInteger Power(int power)
		{
			if (power >= 0)
			{
				return this.Power((uint)power);
			}
			else
			{
				// This is integer division, so any magnitude above 1 gives 0: 2.Power(-1) is 0.
				return ((LargeInteger)1) / this.Power((uint)-power);
			}
		}

		public LargeInteger Power(uint power)
		{
			// Alternate between squaring and multiplying by chaining multiplies.
			LargeInteger product = 1;
			// Compress mutates this by moving trailing zero bits of the magnitude into Shift.
			this.Compress();
			// Squaring starts only after the first set bit. For 3.Power(5), bits 101 give 3, 9,
			// 81, then 243.
			int doSquare = 0;
			for (int i = 31; i >= 0; i--)
			{
				if (doSquare > 0)
					product *= product;
				if (((power >> i) % 2) == 1)
				{
					doSquare = 1;
					product *= this;
					product.Compress();
				}
			}
			// Replaces the sign from the multiplies. The result is negative only for an odd power
			// of a negative base.
			product.negative = (power % 2) != 0 && this.negative;
			return product;
		}

		/// <summary>
		/// Makes sure that Gigi is filled up to the specified number.
		/// </summary>
		internal static void EnsureGigasFilled(int upto)
		{
			// PowersOfGiga[k] holds 10^(9k). The table only grows, and existing entries are copied
			// over.
			if (upto <= PowersOfGiga.Length) return;
			LargeInteger[] newTable = PowersOfGiga;
			PowersOfGiga = new LargeInteger[upto];
			int i;
			int start = newTable.Length;
			if (start > 0)
			{
				for (i = 0; i < start; i++)
					PowersOfGiga[i] = newTable[i];
			}
			else
			{
				PowersOfGiga[0] = (LargeInteger)1;
				start = 1;
			}
			for (i = start; i < upto; i++)
				PowersOfGiga[i] = PowersOfGiga[i - 1] * 1000000000;
			Console.WriteLine("Gigas array filled up to 10^" + (9 * upto));
		}

		internal static bool DoLogicalOp(LargeInteger i1, LargeInteger i2, bool Lessthan, bool Greaterthan, bool Equal)
		{
			// The operand with the larger Shift is expanded down to the smaller so both share one
			// scale. Exponent is handled the same way below.
			if (i1.Shift > i2.Shift)
				i1.Expand(i1.Shift - i2.Shift);
			else if (i1.Shift < i2.Shift)
				i2.Expand(i2.Shift - i1.Shift);

			if (i1.Exponent > i2.Exponent)
				i1.ExpandExponent(i1.Exponent - i2.Exponent);
			else if (i1.Exponent < i2.Exponent)
				i2.ExpandExponent(i2.Exponent - i1.Exponent);

			// A negative flag on a zero magnitude is ignored, so -0 == 0.
			bool neg1 = i1.negative && !IsZeroMagnitude(i1);
			bool neg2 = i2.negative && !IsZeroMagnitude(i2);
			if (neg1 != neg2)
				return neg1 ? Lessthan : Greaterthan;

			int maxSize = i1.Size;
			if (i2.Size > maxSize) maxSize = i2.Size;
			// Compares from the most significant segment, and missing segments count as zero. For
			// two negatives, the larger magnitude is the smaller value.
			for (int i = maxSize - 1; i >= 0; i--)
			{
				uint b1 = (uint)(i < i1.Size ? i1.data[i] : 0);
				uint b2 = (uint)(i < i2.Size ? i2.data[i] : 0);
				if (b1 > b2) return neg1 ? Lessthan : Greaterthan;
				if (b1 < b2) return neg1 ? Greaterthan : Lessthan;
			}
			return Equal;
		}

		private static bool IsZeroMagnitude(LargeInteger li)
		{
			for (int i = 0; i < li.Size; i++)
				if (li.data[i] != 0) return false;
			return true;
		}

		public override bool Equals(object obj)
		{
			if (obj is LargeInteger)
				return this == ((LargeInteger)obj); // forward method
			else
				// not a comparable object.
				return false;
		}

		public override int GetHashCode()
		{
			// Only magnitude segments are hashed. Sign, Shift and Exponent do not contribute.
			uint n = 0;
			for (int i = 0; i < this.Size; i++)
				n ^= this.data[i];
			return (int)n;
		}

		public override string ToString()
		{
			// Goes through double, so digits beyond double precision are lost.
			return this.DoubleValue.ToString();
		}

		public string ToHexString()
		{
			string result = "";
			int i;
			// Most significant segment first, 8 digits each: [1, 0xFF] gives "0x000000FF00000001".
			for (i = 0; i < this.Size; i++)
				result = data[i].ToString("X8") + result;
			string final = "0x" + result;
			if (this.negative)
				final = "-" + final;
			if (this.Shift != 0)
				final += ", sh " + this.Shift;
			if (this.Exponent != 0)
				final += ", exp " + this.Exponent;
			return final;
		}

		public string ToLongString()
		{
			return this.ToLongString(true);
		}

		/// <summary>
		/// Takes a LargeInteger and prints out a long string
		/// representation of it.
		/// </summary>
		/// <returns>ULTRA Long string representing this number.</returns>
		public string ToLongString(bool punc)
		{
			bool neg = this.negative;
			// The sign is cleared for the digit work and restored from neg at the end.
			this.negative = false;

			LargeInteger result = this.Clone();
			if (result.Exponent > result.Shift)
			{
				result.ExpandExponent(result.Exponent);
				result.Expand(result.Shift);
			}
			else
			{
				result.Expand(result.Shift);
				result.ExpandExponent(result.Exponent);
			}
			LargeInteger straggler = result.Clone();
			// Estimate on the size of the number
			int bigsize = (int)(result.Size * 32 * Math.Log10(2) / 9 + 1);

			// divides to get the ripples
			int[] ripple = new int[bigsize + 1];

			EnsureGigasFilled(bigsize + 1);
			StringBuilder result_builder = new StringBuilder();
			bool isZero = true;
			int i;
			for (i = bigsize; i >= 0; i--)
			{
				ripple[i] = (int)((result / PowersOfGiga[i]).data[0]);
				result -= (LargeInteger)ripple[i] * PowersOfGiga[(int)i];
				// Leading all-zero groups are skipped, but group 0 is always processed.
				if (isZero && ripple[i] == 0 && i > 0) continue;
				string s = (ripple[i]).ToString();
				for (int j = 8; j >= 0; j--)
				{
					byte temp = (byte)(ripple[i] / MiniPowers[j]);
					ripple[i] -= temp * MiniPowers[j];
					if (isZero && temp == 0) continue;
					// Only display this zero if it is a significant zero.
					isZero = false;
					result_builder.Append(temp);
					// Adds a comma after every third digit counted from the units, never after the
					// units digit.
					if (punc && (j % 3) == 0 && ((i * 9 + j) > 0))
						result_builder.Append(',');
				}
				// With punctuation, trailing zero groups are replaced by "e" and their digit
				// count.
				if (punc && !isZero && result == 0 && i > 0) // rest is zero.  We got output "e####"
				{
					result_builder.Append("e" + 9 * i);
					break;
				}
			}
			if (isZero)
				result_builder.Append('0');

			// Fraction digits come three at a time from the part dropped by integer expansion. loc
			// caps them at 1000.
			if (this.Shift < 0 || this.Exponent < 0)
			{
				result = this - straggler; // get fraction.
				result_builder.Append('.');
				int loc, expo = 0;
				loc = 0;
				expo = 0;
				bigsize = (int)(result.Size * 32 * Math.Log10(2.0) / 9 + 1);
				result.ExpandExponent(-(bigsize + result.Exponent));
				do
				{
					result *= 1000;
					LargeInteger copy = result.Clone();
					int decimalInt = (int)copy.ExpandExponent(copy.Exponent).Expand(copy.Shift).data[0];
					result -= (LargeInteger)decimalInt;
					bool last = (result == (LargeInteger)0);
					if (isZero && decimalInt != 0 && loc > 3)
					{
						result_builder = new StringBuilder();
						for (int j = 2; j >= 0; j--)
						{
							byte temp = (byte)(decimalInt / MiniPowers[j]);
							isZero &= (temp == 0);
							if (!(isZero))
								result_builder.Append(temp);
							decimalInt -= temp * MiniPowers[j];
							if (last && decimalInt == 0) break;
						}
						result_builder.Append('.');
						expo = loc + 3;
						isZero = false;
					}
					else
					{
						if (decimalInt != 0)
							isZero = false;
						for (int j = 2; j >= 0; j--)
						{
							byte temp = (byte)(decimalInt / MiniPowers[j]);
							result_builder.Append(temp);
							decimalInt -= temp * MiniPowers[j];
							if (last && decimalInt == 0) break;
						}
					}
					if (last) break;
				} while ((loc = loc + 3) < 1000);
				if (expo > 0)
					result_builder.Append("e-" + expo);
			}
			this.negative = neg;
			string final = result_builder.ToString();
			if (final == "")
				final = "0";
			if (neg)
				final = "-" + final;
			return final;
		}

		/// <summary>
		/// Outputs a string carrying enough information to parse
		/// it back into the original LargeInteger.
		/// </summary>
		/// <returns></returns>
		public string StringRep()
		{
			// Without Shift or Exponent, plain decimal is enough for Parse. Otherwise 5 with
			// Exponent -1 gives "`1`0`-1`0`00000005".
			if ((this.Shift | this.Exponent) == 0)
			{
				return ToLongString(false);
			}
			string output = "`" + this.Size + "`" + this.Shift + "`" + this.Exponent + "`";
			output += (this.negative ? "1`" : "0`");
			for (int i = 0; i < this.Size; i++)
				output += this.data[i].ToString("X8");
			return output;
		}

		public LargeInteger Clone()
		{
			// A struct copy alone would share the data array, and the new array makes the clone
			// independent.
			LargeInteger l = this;
			l.data = new uint[Size];
			for (int i = 0; i < Size; i++)
			{
				l.data[i] = this.data[i];
			}
			return l;
		}

		/// <summary>
		/// Removes high zero segments but keeps at least one: [5, 0, 0] becomes [5] and [0, 0]
		/// becomes [0]. It mutates this.
		/// </summary>
		public LargeInteger Trim()
		{
			int zeroes = 0, i;
			for (i = Size - 1; i >= 0 && data[i] == 0; i--)
				zeroes++;
			if (zeroes == 0) return this;
			if (zeroes == Size) zeroes--;
			uint[] reduced = new uint[Size - zeroes];
			for (i = this.Size - zeroes - 1; i >= 0; i--)
				reduced[i] = this.data[i];
			this.data = reduced;
			return this;
		}

		public LargeInteger Expand(int bits)
		{
			// Moves bits from Shift into the magnitude while keeping the value. Negative bits
			// shift right and drop the low bits.
			this.Shift -= bits;
			if (bits > 0)
				this = this.ShiftLeft(bits);
			else if (bits < 0)
				this = this.ShiftRight(-bits);
			return this;
		}
		public LargeInteger ExpandExponent(int places)
		{
			// Negative places divide and truncate: 1234 with Exponent -2 becomes 12.
			Exponent -= places;
			if (places > 0)
				this = this * PowerOf10(places);
			else if (places < 0)
				this = this / PowerOf10(-places);
			return this;
		}

		/// <summary>
		/// Makes sure that there are no "common powers" between the numerator
		/// and the denominator (like in a fraction).  This folds the division
		/// into these powers of two.
		/// </summary>
		/// <returns>this.</returns>
		public LargeInteger Compress()
		{
			// Zero has no set bit, so the loop below would never end.
			if (this == 0) return this;
			int bits = 0;
			// Counts trailing zero bits: 12 (binary 1100) becomes 3 with Shift raised by 2.
			for (; ; )
			{
				LargeInteger product = this.ShiftRight(bits);
				if (product.data[0] % 2 == 1)
					break;
				bits++;
			}
			this.data = this.ShiftRight(bits).data;
			this.Shift += bits;
			this.Trim();
			return this;
		}

		public static LargeInteger PowerOf10(int power)
		{
			if (power < 0)
				throw new ArgumentException("Cannot raise to negative powers!");
			EnsureGigasFilled(power / 9 + 1);
			// Combines a cached power with a small factor: 10^20 = 10^18 * 100.
			return PowersOfGiga[power / 9] * MiniPowers[power % 9];
		}

		public LargeInteger Abs()
		{
			// The copy shares the data array, and only the sign differs.
			LargeInteger c = this;
			c.negative = false;
			return c;
		}
	}
}
