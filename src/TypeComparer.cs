/*
 * Compares two System.Type values structurally, recursing through element and argument types.
 * By-ref, pointer and array types match only when both sides are the same kind (arrays also need
 * equal rank) and their element types match. Two closed generic types match when their definitions
 * match and each argument matches in turn. Otherwise a closed generic is reduced to its definition
 * before a final reference comparison.
 */
using System;

/// <summary>
/// <br类型比较辅助类。</br>
/// </summary>
internal static class TypeComparer
{
    /// <summary>
    /// <br判断两种类型是否相等。/>
    /// </summary>
    /// <param name="pA">比较的第一种类型。</param>
    /// <param name="pB">比较的第二种类型。</param>
    /// <returns><c>true</c> 类型相同；<c>false</c> 类型不相同。</returns>
    public static bool AreTypesEquivalent(Type pA, Type pB)
    {
        if (pA == pB) return true;
        // This line is reached only when the references differ; two nulls already returned true
        // above, so one null side means no match.
        if (pA == null || pB == null) return false;

        if (pA.IsByRef)
        {
            if (!pB.IsByRef) return false;
            return AreTypesEquivalent(pA.GetElementType(), pB.GetElementType());
        }
        else if (pB.IsByRef)
        {
            return false;
        }

        if (pA.IsPointer)
        {
            if (!pB.IsPointer) return false;
            return AreTypesEquivalent(pA.GetElementType(), pB.GetElementType());
        }
        else if (pB.IsPointer)
        {
            return false;
        }

        if (pA.IsArray)
        {
            if (!pB.IsArray) return false;
            // Example: int[] and int[,] differ in rank (1 against 2) and fail here, before their
            // element types are compared.
            if (pA.GetArrayRank() != pB.GetArrayRank()) return false;
            return AreTypesEquivalent(pA.GetElementType(), pB.GetElementType());
        }
        else if (pB.IsArray)
        {
            return false;
        }

        // Both types must be closed generics. Dictionary<int,string> against
        // Dictionary<int,object> shares a definition but fails on the second argument.
        if (pA.IsGenericType && !pA.IsGenericTypeDefinition && pB.IsGenericType && !pB.IsGenericTypeDefinition)
        {
            if (pA.GetGenericTypeDefinition() != pB.GetGenericTypeDefinition()) return false;
            Type[] argsA = pA.GetGenericArguments();
            Type[] argsB = pB.GetGenericArguments();
            if (argsA.Length != argsB.Length) return false;
            for (int i = 0; i < argsA.Length; i++)
            {
                if (!AreTypesEquivalent(argsA[i], argsB[i])) return false;
            }
            return true;
        }

        // Example: List<int> against the open List<> skips the test above, reduces to List<> here
        // and then matches.
        if (pA.IsGenericType && !pA.IsGenericTypeDefinition) pA = pA.GetGenericTypeDefinition();
        if (pB.IsGenericType && !pB.IsGenericTypeDefinition) pB = pB.GetGenericTypeDefinition();

        if (pA == pB) return true;

        return false;
    }
}
