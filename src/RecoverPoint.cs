/*
 * Tracks a point count that gains one unit per cold_time seconds of server time, up to max_value.
 * basevalue_ holds the units counted as of base_time_. The value property and Refresh add current
 * / cold_time units and move base_time_ forward, so leftover seconds keep counting toward the next
 * unit. A stored value above max_value is kept as it is and gains nothing.
 */
using CalveZo;

public class RecoverPoint
{
    private int base_time_;
    private int cold_time_;
    private int max_value_ = 0x3FFFFFFF;
    private int basevalue_;

    public static int CurrentSecond
    {
        get
        {
            return CalveZo.UserInfo.ServerCurrentSecond;
        }
    }

    public RecoverPoint(int coldtime, int maxvalue)
    {
        this.cold_time_ = coldtime;
        this.max_value_ = maxvalue;
    }

    public int current
    {
        get
        {
            // Seconds elapsed since base_time, read from the server clock on each access.
            return (CurrentSecond - this.base_time_);
        }
    }

    public int base_time
    {
        get
        {
            return this.base_time_;
        }
        set
        {
            this.base_time_ = value;
        }
    }

    public int cold_time
    {
        get
        {
            return this.cold_time_;
        }
    }

    public int max_value
    {
        get
        {
            return this.max_value_;
        }
        set
        {
            this.max_value_ = value;
        }
    }

    public int next_time
    {
        get
        {
            // Seconds already spent in the current cycle: with cold_time 300 and 700 seconds
            // elapsed, this is 100.
            return (this.current % this.cold_time_);
        }
    }

    public void Refresh()
    {
        // Above the cap only the clock is reset, so time spent over the cap never counts later.
        if (this.basevalue_ > this.max_value_)
        {
            this.base_time_ = CurrentSecond;
            return;
        }
        int num = this.current;
        this.basevalue_ = (num / this.cold_time_) + this.basevalue_;
        if (this.basevalue_ >= this.max_value)
        {
            this.basevalue_ = this.max_value;
            this.base_time_ = CurrentSecond;
        }
        else
        {
            // Keeps the remainder: with cold_time 300, basevalue 2, max 5 and 700 seconds elapsed,
            // basevalue becomes 4 and base_time moves to 100 seconds ago.
            this.base_time_ = CurrentSecond - (num % this.cold_time_);
        }
    }

    public int value
    {
        get
        {
            if (this.basevalue_ > this.max_value)
            {
                return this.basevalue_;
            }
            // Below the cap reading does not store the gained units; only Refresh does. At the cap
            // the capped value is stored and base_time reset, as Refresh does.
            int num = (this.current / this.cold_time_) + this.basevalue_;
            if (num > this.max_value)
            {
                num = this.max_value;
                this.basevalue_ = num;
                this.base_time_ = CurrentSecond;
            }
            return num;
        }
        set
        {
            this.basevalue_ = value;
        }
    }

    public int basevalue
    {
        get
        {
            return this.basevalue_;
        }
        set
        {
            this.basevalue_ = value;
        }
    }
}
