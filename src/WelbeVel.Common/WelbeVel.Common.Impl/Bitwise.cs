/*
 * Supplies Not, Or, And and Xor for bool and for the signed and unsigned 8-, 32- and 64-bit
 * integers, one set per closed IBitwise<T> interface. Every member is an explicit interface
 * implementation, so callers reach it only through an IBitwise<T> reference, where T picks the
 * set. The class holds no state, so one instance can serve every type.
 */
using WelbeVel.Common.Api;

namespace WelbeVel.Common.Impl
{
    public sealed class Bitwise : IBitwise, IBitwise<bool>, IBitwise<byte>, IBitwise<sbyte>, IBitwise<int>, IBitwise<uint>, IBitwise<long>, IBitwise<ulong>
    {
        #region IBitwise<bool>
        /// <summary>
        /// For bool the operators are logical. Here | and &amp; are the non-short-circuit forms,
        /// which changes nothing because both arguments are already evaluated.
        /// </summary>
        bool IBitwise<bool>.Not(bool value)
        {
            return !value;
        }

        bool IBitwise<bool>.Or(bool value1, bool value2)
        {
            return value1 | value2;
        }

        bool IBitwise<bool>.And(bool value1, bool value2)
        {
            return value1 & value2;
        }

        bool IBitwise<bool>.Xor(bool value1, bool value2)
        {
            return value1 ^ value2;
        }
        #endregion
        #region IBitwise<byte>
        /// <summary>
        /// C# promotes byte operands to int, so ~ yields a negative int and the cast keeps only the
        /// low 8 bits: ~0x0F is 0xFFFFFFF0 as an int and 0xF0 after the cast.
        /// </summary>
        byte IBitwise<byte>.Not(byte value)
        {
            return (byte)~value;
        }

        byte IBitwise<byte>.Or(byte value1, byte value2)
        {
            // Or, And and Xor of two bytes never set a bit above bit 7, so the cast back to byte
            // loses nothing.
            return (byte)(value1 | value2);
        }

        byte IBitwise<byte>.And(byte value1, byte value2)
        {
            return (byte)(value1 & value2);
        }

        byte IBitwise<byte>.Xor(byte value1, byte value2)
        {            
            return (byte)(value1 ^ value2);
        }
        #endregion
        #region IBitwise<sbyte>
        /// <summary>
        /// Promotion sign-extends the sbyte. The complement of any sbyte still fits in sbyte, so
        /// the cast is lossless: ~5 is -6 and ~-128 is 127.
        /// </summary>
        sbyte IBitwise<sbyte>.Not(sbyte value)
        {
            return (sbyte)~value;
        }

        sbyte IBitwise<sbyte>.Or(sbyte value1, sbyte value2)
        {
            return (sbyte)(value1 | value2);
        }

        sbyte IBitwise<sbyte>.And(sbyte value1, sbyte value2)
        {
            return (sbyte)(value1 & value2);
        }

        sbyte IBitwise<sbyte>.Xor(sbyte value1, sbyte value2)
        {
            return (sbyte)(value1 ^ value2);
        }
        #endregion
        #region IBitwise<int>
        /// <summary>
        /// For int, ~x equals -x - 1, so ~0 is -1 and ~int.MinValue is int.MaxValue.
        /// </summary>
        int IBitwise<int>.Not(int value)
        {
            return ~value;
        }

        int IBitwise<int>.Or(int value1, int value2)
        {
            return value1 | value2;
        }

        int IBitwise<int>.And(int value1, int value2)
        {
            return value1 & value2;
        }

        int IBitwise<int>.Xor(int value1, int value2)
        {
            return value1 ^ value2;
        }
        #endregion
        #region IBitwise<uint>
        /// <summary>
        /// uint is not promoted, so ~ stays unsigned: ~0u is uint.MaxValue, 4294967295.
        /// </summary>
        uint IBitwise<uint>.Not(uint value)
        {
            return ~value;
        }

        uint IBitwise<uint>.Or(uint value1, uint value2)
        {
            return value1 | value2;
        }

        uint IBitwise<uint>.And(uint value1, uint value2)
        {
            return value1 & value2;
        }

        uint IBitwise<uint>.Xor(uint value1, uint value2)
        {
            return value1 ^ value2;
        }
        #endregion
        #region IBitwise<long>
        long IBitwise<long>.Not(long value)
        {
            return ~value;
        }

        long IBitwise<long>.Or(long value1, long value2)
        {
            return value1 | value2;
        }

        long IBitwise<long>.And(long value1, long value2)
        {
            return value1 & value2;
        }

        long IBitwise<long>.Xor(long value1, long value2)
        {
            return value1 ^ value2;
        }
        #endregion
        #region IBitwise<ulong>
        ulong IBitwise<ulong>.Not(ulong value)
        {
            return ~value;
        }

        ulong IBitwise<ulong>.Or(ulong value1, ulong value2)
        {
            return value1 | value2;
        }

        ulong IBitwise<ulong>.And(ulong value1, ulong value2)
        {
            return value1 & value2;
        }

        ulong IBitwise<ulong>.Xor(ulong value1, ulong value2)
        {
            return value1 ^ value2;
        }
        #endregion
    }
}
