/*
 * Treats two delegates as equal when they share a target and their methods resolve to the same
 * native function pointer.
 */
using System;

public class DelegateHelper
{
    public static bool DelegateEqual(MulticastDelegate del1, MulticastDelegate del2)
    {
        var ret = del1.Target == del2.Target;
        if (ret)
        {
            var del1ptr = del1.Method.MethodHandle.GetFunctionPointer();
            var del2ptr = del2.Method.MethodHandle.GetFunctionPointer();
            ret = del1ptr == del2ptr;
        }

        return ret;
    }
}
