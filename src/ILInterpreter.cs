using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

internal sealed partial class ILInterpreter {
    private TypedValueBase Divide(TypedValueBase left, TypedValueBase right, bool unsigned) {
        if (left.GetKind() == ValueKind.Int32) {
            if (right.GetKind() == ValueKind.Int32) {
                if (!unsigned) {
                    int dividend = ((IntVariant) left).Value();
                    int divisor = ((IntVariant) right).Value();

                    IntVariant quotient = new IntVariant();

                    quotient.Value(dividend / divisor);

                    return quotient;
                }

                uint unsignedDividend = (uint) ((IntVariant) left).Value();
                uint unsignedDivisor = (uint) ((IntVariant) right).Value();

                IntVariant unsignedQuotient = new IntVariant();

                unsignedQuotient.Value((int) (unsignedDividend / unsignedDivisor));

                return unsignedQuotient;
            }

            if (right.GetKind() == ValueKind.Int64) {
                LongVariant widenedLeft = new LongVariant();

                widenedLeft.SetValue((long) ((IntVariant) left).Value());

                return DivideInt64(widenedLeft, right, unsigned);
            }

            if (right.GetKind() == ValueKind.Enum) {
                System.Type rightUnderlying = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (rightUnderlying == typeof(long) || rightUnderlying == typeof(ulong)) {
                    LongVariant longLeft = new LongVariant();

                    longLeft.SetValue((long) ((IntVariant) left).Value());

                    LongVariant longRight = new LongVariant();

                    longRight.SetValue(System.Convert.ToInt64(right.GetObjectValue()));

                    return DivideInt64(longLeft, longRight, unsigned);
                }

                IntVariant intRight = new IntVariant();

                intRight.Value(System.Convert.ToInt32(right.GetObjectValue()));

                return this.Divide(left, intRight, unsigned);
            }
        }

        if (left.GetKind() == ValueKind.Int64) {
            if (right.GetKind() == ValueKind.Int64) {
                return DivideInt64(left, right, unsigned);
            }

            if (right.GetKind() == ValueKind.Int32) {
                LongVariant widenedRight = new LongVariant();

                widenedRight.SetValue((long) ((IntVariant) right).Value());

                return DivideInt64(left, widenedRight, unsigned);
            }

            if (right.GetKind() == ValueKind.Enum) {
                System.Type enumUnderlying = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (enumUnderlying == typeof(long) || enumUnderlying == typeof(ulong)) {
                    LongVariant enumLong = new LongVariant();

                    enumLong.SetValue(System.Convert.ToInt64(right.GetObjectValue()));

                    return DivideInt64(left, enumLong, unsigned);
                }

                IntVariant enumInt = new IntVariant();

                enumInt.Value(System.Convert.ToInt32(right.GetObjectValue()));

                return DivideInt64(left, enumInt, unsigned);
            }
        }

        if (left.GetKind() == ValueKind.Double) {
            if (right.GetKind() == ValueKind.Double) {
                DoubleHolder doubleQuotient = new DoubleHolder();

                doubleQuotient.Value(((DoubleHolder) left).Value() /
                    ((DoubleHolder) right).Value());

                return doubleQuotient;
            }
        }

        if (left.GetKind() == ValueKind.Enum) {
            System.Type leftUnderlying = System.Enum.GetUnderlyingType(left.GetObjectValue().GetType());

            if (leftUnderlying == typeof(long) || leftUnderlying == typeof(ulong)) {
                LongVariant leftLong = new LongVariant();

                leftLong.SetValue(System.Convert.ToInt64(left.GetObjectValue()));

                return this.Divide(leftLong, right, unsigned);
            }

            IntVariant leftInt = new IntVariant();

            leftInt.Value(System.Convert.ToInt32(left.GetObjectValue()));

            return this.Divide(leftInt, right, unsigned);
        }

        throw new System.InvalidOperationException();
    }

    private void LoadStaticField(TypedValueBase operand) {
        int token = ((IntVariant) operand).Value();
        System.Reflection.FieldInfo field = ResolveField(token);
        Push(TypeChecker.CreateValue(field.GetValue(null), field.FieldType));
    }

    private void PushFieldReference(TypedValueBase operand) {
        int token = ((IntVariant) operand).Value();
        System.Reflection.FieldInfo field = ResolveField(token);
        FieldBinding binding = new FieldBinding();

        binding.SetBoundField(field);
        Push(binding);
    }

    private void StoreArrayElement(TypedValueBase operand) {
        object value = this.PopValue().GetObjectValue();
        long index = PopNativeInt();
        System.Array array = (System.Array) this.PopValue().GetObjectValue();
        System.Type elementType = array.GetType().GetElementType();

        if (elementType == typeof(int)) {
            TypedValueBase intValue = TypeChecker.CreateValue(value, typeof(int));

            ((int[]) array)[index] = (int) intValue.GetObjectValue();

            return;
        }

        if (elementType == typeof(uint)) {
            TypedValueBase uintValue = TypeChecker.CreateValue(value, typeof(uint));

            ((uint[]) array)[index] = (uint) uintValue.GetObjectValue();

            return;
        }

        if (elementType.IsEnum) {
            this.SetArrayElement(elementType, value, index, array);

            return;
        }

        this.SetArrayElement(typeof(int), value, index, array);
    }

    private void EnableTailCall(TypedValueBase operand) {
        SetTailCall(true);
    }

    private void BitwiseOr(TypedValueBase operand) {
        TypedValueBase right = this.PopValue();
        TypedValueBase left = this.PopValue();

        Push(BitwiseOrValues(left, right));
    }

    private TypedValueBase BitwiseAnd(TypedValueBase left, TypedValueBase right) {
        if (left.GetKind() == ValueKind.Int32) {
            if (right.GetKind() == ValueKind.Int32) {
                int leftInt = ((IntVariant) left).Value();
                int rightInt = ((IntVariant) right).Value();
                IntVariant intResult = new IntVariant();

                intResult.Value(leftInt & rightInt);

                return intResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                int intOperand = ((IntVariant) left).Value();
                System.Type rightUnderlying = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (rightUnderlying == typeof(long) || rightUnderlying == typeof(ulong)) {
                    long enumLong = System.Convert.ToInt64(right.GetObjectValue());
                    LongVariant longResult = new LongVariant();

                    longResult.SetValue(intOperand & enumLong);

                    return longResult;
                }

                int enumInt = System.Convert.ToInt32(right.GetObjectValue());
                IntVariant enumResult = new IntVariant();

                enumResult.Value(intOperand & enumInt);

                return enumResult;
            }
        }

        if (left.GetKind() == ValueKind.Int64) {
            if (right.GetKind() == ValueKind.Int64) {
                long leftLong = ((LongVariant) left).GetValue();
                long rightLong = ((LongVariant) right).GetValue();
                LongVariant longResult = new LongVariant();

                longResult.SetValue(leftLong & rightLong);

                return longResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                long longOperand = ((LongVariant) left).GetValue();
                long enumOperand = System.Convert.ToInt64(right.GetObjectValue());
                LongVariant enumResult = new LongVariant();

                enumResult.SetValue(longOperand & enumOperand);

                return enumResult;
            }
        }

        if (left.GetKind() == ValueKind.Enum) {
            if (right.GetKind() == ValueKind.Int32) {
                int intOperand = ((IntVariant) right).Value();
                System.Type leftUnderlying = System.Enum.GetUnderlyingType(left.GetObjectValue().GetType());

                if (leftUnderlying == typeof(long) || leftUnderlying == typeof(ulong)) {
                    long enumLong = System.Convert.ToInt64(left.GetObjectValue());
                    LongVariant longResult = new LongVariant();

                    longResult.SetValue(enumLong & intOperand);

                    return longResult;
                }

                int enumInt = System.Convert.ToInt32(left.GetObjectValue());
                IntVariant intResult = new IntVariant();

                intResult.Value(enumInt & intOperand);

                return intResult;
            }

            if (right.GetKind() == ValueKind.Int64) {
                long enumOperand = System.Convert.ToInt64(left.GetObjectValue());
                long longOperand = ((LongVariant) right).GetValue();
                LongVariant mixedResult = new LongVariant();

                mixedResult.SetValue(enumOperand & longOperand);

                return mixedResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                System.Type leftType = System.Enum.GetUnderlyingType(left.GetObjectValue().GetType());
                System.Type rightType = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (leftType == typeof(long) || leftType == typeof(ulong) || rightType == typeof(long) || rightType == typeof(ulong)) {
                    long leftEnum = System.Convert.ToInt64(left.GetObjectValue());
                    long rightEnum = System.Convert.ToInt64(right.GetObjectValue());
                    LongVariant wideResult = new LongVariant();

                    wideResult.SetValue(leftEnum & rightEnum);

                    return wideResult;
                }

                int leftSmall = System.Convert.ToInt32(left.GetObjectValue());
                int rightSmall = System.Convert.ToInt32(right.GetObjectValue());
                IntVariant narrowResult = new IntVariant();

                narrowResult.Value(leftSmall & rightSmall);

                return narrowResult;
            }
        }

        throw new System.InvalidOperationException();
    }

    private void RunGuarded() {
        try {
            this.Dispatch();
        }
        catch (System.Exception exception) {
            this.HandleException(exception, 0);
        }
    }

    private void PushValue(TypedValueBase operand) {
        Push(operand);
    }

    private void ReadNamedStream(string name, System.IO.Stream stream) {
        this.Load(0L, stream, name);
    }

    private void ShiftLeftOp(TypedValueBase operand) {
        TypedValueBase right = this.PopValue();
        TypedValueBase left = this.PopValue();

        Push(ShiftLeft(left, right));
    }

    private void Nop(TypedValueBase operand) {
    }

    private void PushConstant(TypedValueBase operand) {
        PushTypedValue(GenericTypeChecks.PrimaryType);
    }

    private void ReadUInt16Type(TypedValueBase operand) {
        this.PushTypeCheck(typeof(ushort));
    }

    private void Remainder(TypedValueBase operand) {
        TypedValueBase right = this.PopValue();
        TypedValueBase left = this.PopValue();

        Push(ExecuteModulo(left, right, false));
    }

    private static bool IsNotEqual(TypedValueBase left, TypedValueBase right) {
        bool result = false;

        switch (left.GetKind()) {
        case ValueKind.Int32: {
                result = (uint) ((IntVariant) left).Value() > (uint) ((IntVariant) right).Value();

                break;
            }

        case ValueKind.Int64: {
                result = (ulong) ((LongVariant) left).GetValue() > (ulong) ((LongVariant) right).GetValue();

                break;
            }

        case ValueKind.Double: {
                double leftDouble = ((DoubleHolder) left).Value();
                double rightDouble = ((DoubleHolder) right).Value();

                result = leftDouble > rightDouble || System.Double.IsNaN(leftDouble) || System.Double.IsNaN(rightDouble);

                break;
            }

        case ValueKind.NativeInt: {
                if (right.GetKind() == ValueKind.Object && right.GetObjectValue() == null) {
                    result = ((NativeIntHolder) left).Value() != System.IntPtr.Zero;

                    break;
                }

                result = ((NativeIntHolder) left).Value() != ((NativeIntHolder) right).Value();

                break;
            }

        case ValueKind.NativeUInt: {
                if (right.GetKind() == ValueKind.Object && right.GetObjectValue() == null) {
                    result = ((UIntPtrWrapper) left).GetPointer() != System.UIntPtr.Zero;

                    break;
                }

                result = ((UIntPtrWrapper) left).GetPointer() != ((UIntPtrWrapper) right).GetPointer();

                break;
            }

        case ValueKind.Object: {
                result = ((ValueHolder) left).GetValue() != ((ValueHolder) right).GetValue();

                break;
            }

        case ValueKind.Boxed: {
                if (right.GetKind() == ValueKind.Object && right.GetObjectValue() == null) {
                    result = true;

                    break;
                }

                result = ((BoxedValue) left).GetValue() != ((BoxedValue) right).GetValue();

                break;
            }

        case ValueKind.Enum: {
                result = System.Convert.ToInt64((object) ((EnumWrapper) left).GetEnumValue()) !=
                    System.Convert.ToInt64((object) ((EnumWrapper) right).GetEnumValue());

                break;
            }

        default: {
                result = left.GetObjectValue() != right.GetObjectValue();

                break;
            }
        }

        return result;
    }

    private void IsInstanceOf(TypedValueBase operand) {
        int token = ((IntVariant) operand).Value();
        System.Type type = this.ResolveType(token);
        TypedValueBase value = this.PopValue();

        if (this.IsAssignableTo(value, type)) {
            Push(value);

            return;
        }

        Push(new ValueHolder());
    }

    private void Discard(TypedValueBase operand) { }

    private void JumpToOffset(TypedValueBase operand) {
        uint offset = ((UInt32Variant) operand).GetUInt();

        this.Jump(offset);
    }

    private void CallInstance(TypedValueBase operand) {
        this.ExecuteCall();
    }

    private void ConvertToInt64(TypedValueBase operand) {
        TypedValueBase value = this.PopValue();
        long result;

        switch (value.GetKind()) {
        case ValueKind.Int32: {
                checked {
                    result = ((uint) ((IntVariant) value).Value());
                }

                break;
            }

        case ValueKind.Int64: {
                checked {
                    result = ((long) ((ulong) ((LongVariant) value).GetValue()));
                }

                break;
            }

        case ValueKind.Enum: {
                checked {
                    result = ((long) System.Convert.ToUInt64((object) ((EnumWrapper) value).GetEnumValue()));
                }

                break;
            }

        case ValueKind.Double: {
                checked {
                    result = ((long) ((DoubleHolder) value).Value());
                }

                break;
            }

        default: {
                throw new System.InvalidOperationException();
            }
        }

        LongVariant converted = new LongVariant();

        converted.SetValue(result);

        Push(converted);
    }

    [System.Diagnostics.Conditional("DEBUG")]
    private void TraceDebug(object message) { }

    private ExceptionClause[] ReadEntries(System.IO.BinaryReader reader) {
        ExceptionClause[] clauses = new ExceptionClause[reader.ReadInt16()];

        for (int index = 0; index < clauses.Length; index++) {
            clauses[index] = ReadExceptionClause(reader);
        }

        return clauses;
    }

    private void JumpIfFalse(TypedValueBase operand) {
        TypedValueBase value = this.PopValue();
        bool isFalse = false;

        switch (value.GetKind()) {
        case ValueKind.Int32: {
                isFalse = ((IntVariant) value).Value() == 0;

                break;
            }

        case ValueKind.Int64: {
                isFalse = ((LongVariant) value).GetValue() == 0L;

                break;
            }

        case ValueKind.NativeInt: {
                isFalse = ((NativeIntHolder) value).Value() == System.IntPtr.Zero;

                break;
            }

        case ValueKind.NativeUInt: {
                isFalse = ((UIntPtrWrapper) value).GetPointer() == System.UIntPtr.Zero;

                break;
            }

        case ValueKind.Object: {
                isFalse = ((ValueHolder) value).GetValue() == null;

                break;
            }

        case ValueKind.Enum: {
                isFalse = !System.Convert.ToBoolean((object) ((EnumWrapper) value).GetEnumValue());

                break;
            }

        default: {
                isFalse = value.GetObjectValue() == null;

                break;
            }
        }

        if (isFalse) {
            uint target = ((UInt32Variant) operand).GetUInt();

            this.Jump(target);
        }
    }

    private void LoadTypeToken(TypedValueBase operand) {
        int token = ((IntVariant) operand).Value();
        System.Type type = this.ResolveType(token);

        PushTypedValue(type);
    }

    private void Multiply(TypedValueBase operand) {
        TypedValueBase right = this.PopValue();
        TypedValueBase left = this.PopValue();

        Push(MultiplyValues(left, right, true, true));
    }

    private static TypedValueBase Subtract(TypedValueBase left, TypedValueBase right, bool checkOverflow, bool unsigned) {
        if (!unsigned) {
            long minuend = ((LongVariant) left).GetValue();
            long subtrahend = ((LongVariant) right).GetValue();
            long difference;

            if (checkOverflow) {
                checked {
                    difference = minuend - subtrahend;
                }
            }
            else {
                difference = minuend - subtrahend;
            }

            LongVariant signedResult = new LongVariant();

            signedResult.SetValue(difference);

            return signedResult;
        }

        ulong unsignedMinuend = (ulong) ((LongVariant) left).GetValue();
        ulong unsignedSubtrahend = (ulong) ((LongVariant) right).GetValue();
        ulong unsignedDifference;

        if (checkOverflow) {
            checked {
                unsignedDifference = unsignedMinuend - unsignedSubtrahend;
            }
        }
        else {
            unsignedDifference = unsignedMinuend - unsignedSubtrahend;
        }

        LongVariant unsignedResult = new LongVariant();

        unsignedResult.SetValue((long) unsignedDifference);

        return unsignedResult;
    }

    private static TypedValueBase Add(TypedValueBase left, TypedValueBase right, bool checkOverflow, bool unsigned) {
        if (!unsigned) {
            long augend = ((LongVariant) left).GetValue();
            long addend = ((LongVariant) right).GetValue();
            long sum;

            if (checkOverflow) {
                checked {
                    sum = augend + addend;
                }
            }
            else {
                sum = augend + addend;
            }

            LongVariant signedResult = new LongVariant();

            signedResult.SetValue(sum);

            return signedResult;
        }

        ulong unsignedAugend = (ulong) ((LongVariant) left).GetValue();
        ulong unsignedAddend = (ulong) ((LongVariant) right).GetValue();
        ulong unsignedSum;

        if (checkOverflow) {
            checked {
                unsignedSum = unsignedAugend + unsignedAddend;
            }
        }
        else {
            unsignedSum = unsignedAugend + unsignedAddend;
        }

        LongVariant unsignedResult = new LongVariant();

        unsignedResult.SetValue((long) unsignedSum);

        return unsignedResult;
    }

    private void Duplicate2(TypedValueBase operand) {
        Push(operand);
    }

    private void PushInt32(TypedValueBase operand) {
        IntValue source = (IntValue) operand;
        IntValueItem item = new IntValueItem();

        item.SetValue((int) source.GetValue());

        Push(item);
    }

    private void CallStatic(TypedValueBase operand) {
        this.ExecuteCall();
    }

    private void LoadSlot(TypedValueBase operand) {
        UShortValue slot = (UShortValue) operand;

        Push(Locals[(int) slot.Value()].Clone());
    }

    private bool IsVirtualOverride(System.Reflection.MethodBase method) {
        if (!method.IsVirtual) {
            return false;
        }

        return this.ResolveType(CallContext.GetTypeToken()).IsSubclassOf(method.DeclaringType);
    }

    private TypedValueBase ShiftLeft(TypedValueBase value, TypedValueBase shift) {
        if (value.GetKind() == ValueKind.Int32) {
            if (shift.GetKind() == ValueKind.Int32) {
                int intValue = ((IntVariant) value).Value();
                int intShift = ((IntVariant) shift).Value();
                int shifted = intValue << intShift;

                IntVariant intResult = new IntVariant();

                intResult.Value(shifted);

                return intResult;
            }

            if (shift.GetKind() == ValueKind.Enum) {
                IntVariant enumShift = new IntVariant();

                enumShift.Value(System.Convert.ToInt32(shift.GetObjectValue()));

                return ShiftLeft(value, enumShift);
            }
        }

        if (value.GetKind() == ValueKind.Int64) {
            if (shift.GetKind() == ValueKind.Int32) {
                long longValue = ((LongVariant) value).GetValue();
                int longShift = ((IntVariant) shift).Value();
                long longShifted = longValue << longShift;

                LongVariant longResult = new LongVariant();

                longResult.SetValue(longShifted);

                return longResult;
            }

            if (shift.GetKind() == ValueKind.Enum) {
                IntVariant enumAmount = new IntVariant();

                enumAmount.Value(System.Convert.ToInt32(shift.GetObjectValue()));

                return ShiftLeft(value, enumAmount);
            }
        }

        if (value.GetKind() == ValueKind.Enum) {
            System.Type underlying = System.Enum.GetUnderlyingType(value.GetObjectValue().GetType());

            if (underlying == typeof(long) || underlying == typeof(ulong)) {
                LongVariant enumLong = new LongVariant();

                enumLong.SetValue(System.Convert.ToInt64(value.GetObjectValue()));

                return ShiftLeft(enumLong, shift);
            }

            IntVariant enumInt = new IntVariant();

            enumInt.Value(System.Convert.ToInt32(value.GetObjectValue()));

            return ShiftLeft(enumInt, shift);
        }

        throw new System.InvalidOperationException();
    }

    private void ShiftRight(TypedValueBase operand) {
        TypedValueBase shift = this.PopValue();
        TypedValueBase value = this.PopValue();

        Push(this.ShiftRightValues(value, shift, false, false));
    }

    private TypedValueBase BitwiseOrValues(TypedValueBase left, TypedValueBase right) {
        if (left.GetKind() == ValueKind.Int32) {
            if (right.GetKind() == ValueKind.Int32) {
                int leftInt = ((IntVariant) left).Value();
                int rightInt = ((IntVariant) right).Value();
                IntVariant intResult = new IntVariant();

                intResult.Value(leftInt | rightInt);

                return intResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                int intOperand = ((IntVariant) left).Value();
                System.Type rightUnderlying = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (rightUnderlying == typeof(long) || rightUnderlying == typeof(ulong)) {
                    long enumLong = System.Convert.ToInt64(right.GetObjectValue());
                    LongVariant longResult = new LongVariant();

                    longResult.SetValue(intOperand | enumLong);

                    return longResult;
                }

                int enumInt = System.Convert.ToInt32(right.GetObjectValue());
                IntVariant enumResult = new IntVariant();

                enumResult.Value(intOperand | enumInt);

                return enumResult;
            }
        }

        if (left.GetKind() == ValueKind.Int64) {
            if (right.GetKind() == ValueKind.Int64) {
                long leftLong = ((LongVariant) left).GetValue();
                long rightLong = ((LongVariant) right).GetValue();
                LongVariant longResult = new LongVariant();

                longResult.SetValue(leftLong | rightLong);

                return longResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                long longOperand = ((LongVariant) left).GetValue();
                long enumOperand = System.Convert.ToInt64(right.GetObjectValue());
                LongVariant enumResult = new LongVariant();

                enumResult.SetValue(longOperand | enumOperand);

                return enumResult;
            }
        }

        if (left.GetKind() == ValueKind.Enum) {
            if (right.GetKind() == ValueKind.Int32) {
                int intOperand = ((IntVariant) right).Value();
                System.Type leftUnderlying = System.Enum.GetUnderlyingType(left.GetObjectValue().GetType());

                if (leftUnderlying == typeof(long) || leftUnderlying == typeof(ulong)) {
                    long enumLong = System.Convert.ToInt64(left.GetObjectValue());
                    LongVariant longResult = new LongVariant();

                    longResult.SetValue(enumLong | intOperand);

                    return longResult;
                }

                int enumInt = System.Convert.ToInt32(left.GetObjectValue());
                IntVariant intResult = new IntVariant();

                intResult.Value(enumInt | intOperand);

                return intResult;
            }

            if (right.GetKind() == ValueKind.Int64) {
                long enumOperand = System.Convert.ToInt64(left.GetObjectValue());
                long longOperand = ((LongVariant) right).GetValue();
                LongVariant mixedResult = new LongVariant();

                mixedResult.SetValue(enumOperand | longOperand);

                return mixedResult;
            }

            if (right.GetKind() == ValueKind.Enum) {
                System.Type leftType = System.Enum.GetUnderlyingType(left.GetObjectValue().GetType());
                System.Type rightType = System.Enum.GetUnderlyingType(right.GetObjectValue().GetType());

                if (leftType == typeof(long) || leftType == typeof(ulong) || rightType == typeof(long) || rightType == typeof(ulong)) {
                    long leftEnum = System.Convert.ToInt64(left.GetObjectValue());
                    long rightEnum = System.Convert.ToInt64(right.GetObjectValue());
                    LongVariant wideResult = new LongVariant();

                    wideResult.SetValue(leftEnum | rightEnum);

                    return wideResult;
                }

                int leftSmall = System.Convert.ToInt32(left.GetObjectValue());
                int rightSmall = System.Convert.ToInt32(right.GetObjectValue());
                IntVariant narrowResult = new IntVariant();

                narrowResult.Value(leftSmall | rightSmall);

                return narrowResult;
            }
        }

        throw new System.InvalidOperationException();
    }

    private void CreateArray(TypedValueBase operand) {
        int token = ((IntVariant) operand).Value();
        System.Type elementType = this.ResolveType(token);
        TypedValueBase lengthValue = this.PopValue();
        int length;

        IntVariant intLength = lengthValue as IntVariant;

        if (intLength != null) {
            length = intLength.Value();
        }
        else {
            NativeIntHolder nativeLength = lengthValue as NativeIntHolder;

            if (nativeLength != null) {
                length = nativeLength.Value().ToInt32();
            }
            else {
                UIntPtrWrapper pointerLength = lengthValue as UIntPtrWrapper;

                if (pointerLength != null) {
                    length = (int) pointerLength.GetPointer().ToUInt32();
                }
                else {
                    throw new System.Exception();
                }
            }
        }

        System.Array array = System.Array.CreateInstance(elementType, length);

        ArrayHolder holder = new ArrayHolder();

        holder.SetArray(array);

        Push(holder);
    }

    private void PushFalse(TypedValueBase operand) {
        this.PushBool(false);
    }

    private void StoreField(TypedValueBase operand) {
        object instance;
        TypedValueBase target;
        System.Reflection.FieldInfo field;

        int token = ((IntVariant) operand).Value();

        field = ResolveField(token);

        TypedValueBase value = this.PopValue();

        target = this.PopValue();

        if (target.IsReference()) {
            instance = this.Dereference(target).GetObjectValue();
        }
        else {
            instance = target.GetObjectValue();
        }

        if (instance == null) {
            throw new System.NullReferenceException();
        }

        TypedValueBase converted = TypeChecker.CreateValue(value.GetObjectValue(), field.FieldType);

        field.SetValue(instance, converted.GetObjectValue());

        if (target.IsReference() && instance != null && instance.GetType().IsValueType) {
            this.StoreValue(target, TypeChecker.CreateValue(instance, null));
        }
    }

    private void LoadToken(TypedValueBase operand) {
        UShortValue index = (UShortValue) operand;

        StoreStaticField((int) index.Value());
    }

    private void PopValue(TypedValueBase operand) {
        this.LoadArrayElement(GenericTypeChecks.PrimaryType);
    }

    private void ReadByteType(TypedValueBase operand) {
        this.PushTypeCheck(typeof(byte));
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Reflection.MethodBase ResolveMethod(int token) {
        ConnectionHandle2 entry = ReadStreamEntry(token);

        return this.ResolveMethodEntry(token, entry);
    }
}
