/*
 * Holds one int together with the UID kept by the base type, and reports its kind as Int so that
 * copies can check the kind before casting.
 */
using System;
using System.Windows.Forms;
using BFDX.IO;

sealed class IntValueItem : IValueHolder 
{
    private int iHaveSendSize;
    
    #region 公共方法
    public int GetValue()
    {
        return iHaveSendSize;
    }
    
    public void SetValue(int value)
    {
        iHaveSendSize = value;
    }
    #endregion

    public override ValueKind GetKind()
    {
        return ValueKind.Int;
    }
   
    public override TypedValueBase Clone()
    {
        IntValueItem mem = new IntValueItem();
        mem.SetValue(this.GetValue());
        mem.SetUID(this.GetUID());
        return mem;
    }        

    public override TypedValueBase CopyFrom(TypedValueBase scr)
    {
        // The UID is taken before the kind check, so a non-Int source still overwrites this item's
        // UID before the exception is thrown.
        this.SetUID(scr.GetUID());
        if (scr.GetKind() == ValueKind.Int)
        {
            this.SetValue(((IntValueItem)scr).GetValue());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }        

}
