/*
 * Base for home records. It stores the timestamp and a ClassName tag that each subclass sets to
 * its own type name.
 */
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Configs.Rich;

public class HomeRecordModel
{
    private long mTimestamp;

    public HomeRecordModel(string className, long timesteamp)
    {
        mTimestamp = timesteamp;
        ClassName = className;
    }

    public string ClassName { get; set; }
    public long Timestamp { get { return mTimestamp; } }
}
