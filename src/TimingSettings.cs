/*
 * Holds a TimingTarget, a retry count and five uint timing values, with no checks on what is
 * stored; until set, they are zero and null. Each value has a pair of methods sharing one name:
 * the overload without arguments returns it and the overload taking a value replaces it. Callers
 * set the values one by one and read them back the same way.
 */
using TD930_Model;

internal sealed class TimingSettings
{
    private TimingTarget target;
    private int retryCount;
    private uint timeoutMs;
    private uint intervalMs;
    private uint delayMs;
    private uint limitMs;
    private uint windowMs;

    public TimingTarget Target()
    {
        return this.target;
    }

    public void Target(TimingTarget value)
    {
        this.target = value;
    }

    public int RetryCount()
    {
        return this.retryCount;
    }

    public void RetryCount(int value)
    {
        this.retryCount = value;
    }

    public uint TimeoutMs()
    {
        return this.timeoutMs;
    }

    public void TimeoutMs(uint value)
    {
        this.timeoutMs = value;
    }

    public uint IntervalMs()
    {
        return this.intervalMs;
    }

    public void IntervalMs(uint value)
    {
        this.intervalMs = value;
    }

    public uint DelayMs()
    {
        return this.delayMs;
    }

    public void DelayMs(uint value)
    {
        this.delayMs = value;
    }

    public uint LimitMs()
    {
        return this.limitMs;
    }

    public void LimitMs(uint value)
    {
        this.limitMs = value;
    }

    public uint WindowMs()
    {
        return this.windowMs;
    }

    public void WindowMs(uint value)
    {
        this.windowMs = value;
    }
}
