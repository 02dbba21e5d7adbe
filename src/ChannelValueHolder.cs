/*
 * Keeps six integer values clamped to a minimum and maximum, and groups quick edits of one index
 * into a single confirmation. SetValue clamps and stores a value at once, raises the changed
 * event, and records what the index held before the edit began; each edit restarts a 500 ms
 * Windows Forms timer. When the timer ticks, or an edit moves to another index, the changing
 * handlers are asked to approve the pending value. A false answer restores the recorded value and
 * raises the committed event with it. With no changing handler subscribed, no timer runs and edits
 * are never confirmed or reverted.
 */
using System;
using System.Windows.Forms;

internal sealed class ChannelValueHolder
{
    /// <summary>
    /// Windows Forms timer, so Tick runs on the UI thread's message loop; it holds confirmation
    /// back until edits pause for 500 ms.
    /// </summary>
    private Timer commitTimer;
    /// <summary>
    /// Last value stored at the active index; this is the value the changing handlers are asked to
    /// approve.
    /// </summary>
    private int pendingValue;
    /// <summary>
    /// Value the active index held before the first edit of the current session; hasOriginalValue
    /// stops later edits from overwriting it until CommitPending clears the flag.
    /// </summary>
    private int originalValue;
    private bool hasOriginalValue;
    private int[] values;
    private ValueChangeHandler valueChanged;
    private ValueChangeHandler valueChanging;
    private ValueChangeHandler valueCommitted;
    /// <summary>
    /// Index being edited and awaiting confirmation, or NoSelection (-1) when nothing is pending.
    /// </summary>
    private int activeIndex;
    /// <summary>
    /// Six IntHolder objects created in the constructor; this class only hands them out through
    /// GetSlots.
    /// </summary>
    private IntHolder[] slots;
    private int minValue;
    private int maxValue;

    public ChannelValueHolder(int minValue, int maxValue)
    {
        this.SetSlots(new IntHolder[6]);
        for (int i = 0; i < 6; i++)
        {
            this.GetSlots()[i] = new IntHolder();
        }
        this.values = new int[6];
        this.SetMinValue(minValue);
        this.SetMaxValue(maxValue);
        // Start with nothing pending, so the first SetValue has no earlier edit to confirm.
        this.SetActiveIndex(NoSelection());
        this.pendingValue = 0;
        this.commitTimer = new Timer();
        this.commitTimer.Interval = 500;
        this.commitTimer.Tick += new EventHandler(this.OnCommitTimerTick);
    }

    private int GetActiveIndex() =>
        this.activeIndex;

    private void SetActiveIndex(int index)
    {
        this.activeIndex = index;
    }

    public static int NoSelection() =>
        -1;

    public IntHolder[] GetSlots() =>
        this.slots;

    public void SetSlots(IntHolder[] slots)
    {
        this.slots = slots;
    }

    public int GetMinValue() =>
        this.minValue;

    public void SetMinValue(int value)
    {
        this.minValue = value;
    }

    public int GetMaxValue() =>
        this.maxValue;

    public void SetMaxValue(int value)
    {
        this.maxValue = value;
    }

    public void SetValue(int value, int index)
    {
        this.SetValue(value, index, true);
    }

    /// <summary>
    /// Example with range 0..100, values[2] = 40 and a changing handler subscribed: SetValue(130,
    /// 2) clamps to 100, records 40, raises changed (2, 100) and starts the timer. SetValue(70, 2)
    /// within 500 ms keeps 40 and restarts the timer. On the tick, changing gets (2, 70), and a
    /// false result puts 40 back and raises committed (2, 40).
    /// </summary>
    private void SetValue(int value, int index, bool startTimer)
    {
        // An unchanged value does nothing: no event and no timer restart. The check compares the
        // raw value, before clamping.
        if (this.values[index] != value)
        {
            // Moving to another index first settles the edit pending on the previous one, so at
            // most one index awaits confirmation at a time.
            if (index != this.GetActiveIndex())
            {
                this.CommitPending();
            }
            // Captured before the clamp and store, and only once per session, so a revert returns
            // to the value from before the first edit.
            this.RememberOriginal(this.values[index]);
            if (value < this.GetMinValue())
            {
                value = this.GetMinValue();
            }
            else if (value > this.GetMaxValue())
            {
                value = this.GetMaxValue();
            }
            // Handlers run before the array is updated, so GetValue inside them still returns the
            // old value.
            this.RaiseValueChanged(new RequestArgs(index, value));
            this.values[index] = value;
            this.SetActiveIndex(index);
            this.pendingValue = value;
            if (startTimer)
            {
                this.RestartCommitTimer();
            }
        }
    }

    /// <summary>
    /// A missing array or out-of-range index yields the minimum instead of throwing.
    /// </summary>
    public int GetValue(int index) =>
        (((this.values != null) && (index >= 0)) && (index < this.values.Length)) ? this.values[index] : this.GetMinValue();

    /// <summary>
    /// Clamps, raises the changed event and stores, but skips the comparison, original tracking and
    /// timer, so the value is never sent for approval.
    /// </summary>
    public void SetValueSilently(int value, int index)
    {
        if (value < this.GetMinValue())
        {
            value = this.GetMinValue();
        }
        else if (value > this.GetMaxValue())
        {
            value = this.GetMaxValue();
        }
        this.RaiseValueChanged(new RequestArgs(index, value));
        this.values[index] = value;
    }

    private void OnCommitTimerTick(object sender, EventArgs e)
    {
        // Stopped first so the timer fires once per pause rather than every 500 ms.
        this.commitTimer.Stop();
        this.CommitPending();
    }

    private void RememberOriginal(int value)
    {
        if (!this.hasOriginalValue)
        {
            this.originalValue = value;
            this.hasOriginalValue = true;
        }
    }

    private void RestartCommitTimer()
    {
        // Stopping and starting resets the countdown, so each edit moves confirmation to 500 ms
        // after the latest change.
        if (this.commitTimer.Enabled)
        {
            this.commitTimer.Stop();
        }
        if (this.valueChanging != null)
        {
            this.commitTimer.Start();
        }
        else
        {
            // Without a changing handler nothing can approve the edit, so the index is released at
            // once.
            this.SetActiveIndex(NoSelection());
        }
    }

    private void RaiseValueChanged(RequestArgs args)
    {
        // Events that carry NoSelection are dropped.
        if ((this.valueChanged != null) && (args.GetSelection() != NoSelection()))
        {
            this.valueChanged(args);
        }
    }

    private void CommitPending()
    {
        if ((this.valueChanging != null) && (this.GetActiveIndex() != NoSelection()))
        {
            // When several handlers are subscribed, only the last handler's return value decides.
            if (!this.valueChanging(new RequestArgs(this.GetActiveIndex(), this.pendingValue)))
            {
                // Rejected: the pre-edit value is restored directly, without raising the changed
                // event, and is reported through the committed event.
                this.values[this.GetActiveIndex()] = this.originalValue;
                this.RaiseValueCommitted();
            }
            // Both are reset whether the edit was accepted or not, so the next edit starts a new
            // session.
            this.hasOriginalValue = false;
            this.SetActiveIndex(NoSelection());
        }
    }

    private void RaiseValueCommitted()
    {
        // Runs before CommitPending clears the active index, so this index is the one just
        // reverted.
        if ((this.valueCommitted != null) && (this.GetActiveIndex() != NoSelection()))
        {
            this.valueCommitted(new RequestArgs(this.GetActiveIndex(), this.originalValue));
        }
    }

    /// <summary>
    /// Lock-free add: the handler is combined onto a snapshot, and CompareExchange publishes the
    /// result only if the field still holds that snapshot; otherwise the loop retries with the
    /// newer delegate. The other five add and remove methods use the same loop.
    /// </summary>
    public void AddValueChanged(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueChanged;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler combined = (ValueChangeHandler) Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, combined, previous);
        }
        while ((object) current != (object) previous);
    }

    public void RemoveValueChanged(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueChanged;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler remaining = (ValueChangeHandler) Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, remaining, previous);
        }
        while ((object) current != (object) previous);
    }

    public void AddValueChanging(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueChanging;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler combined = (ValueChangeHandler) Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanging, combined, previous);
        }
        while ((object) current != (object) previous);
    }

    public void RemoveValueChanging(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueChanging;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler remaining = (ValueChangeHandler) Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanging, remaining, previous);
        }
        while ((object) current != (object) previous);
    }

    public void AddValueCommitted(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueCommitted;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler combined = (ValueChangeHandler) Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueCommitted, combined, previous);
        }
        while ((object) current != (object) previous);
    }

    public void RemoveValueCommitted(ValueChangeHandler handler)
    {
        ValueChangeHandler current = this.valueCommitted;
        ValueChangeHandler previous;
        do
        {
            previous = current;
            ValueChangeHandler remaining = (ValueChangeHandler) Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueCommitted, remaining, previous);
        }
        while ((object) current != (object) previous);
    }
}
