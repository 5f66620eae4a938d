// Stand-in for the channel SDK's Unity helper classes (outside code): the JSON object its native
// side passes to the game, written on LitJson.
using LitJson;

public class SFJSONObject
{
    private readonly JsonData data;

    public SFJSONObject()
    {
        data = new JsonData();
        data.SetJsonType(JsonType.Object);
    }

    public SFJSONObject(string str)
    {
        data = JsonMapper.ToObject(str);
    }

    private SFJSONObject(JsonData data)
    {
        this.data = data;
    }

    public void put(string key, object value)
    {
        SFJSONObject obj = value as SFJSONObject;
        data[key] = obj != null ? obj.data : value is JsonData ? (JsonData)value : new JsonData(value);
    }

    /// <summary>
    /// A string, number or boolean as itself, an object as an SFJSONObject; null when absent.
    /// </summary>
    public object get(string key)
    {
        if (!data.IsObject || !data.ContainsKey(key)) return null;
        JsonData v = data[key];
        if (v == null) return null;
        if (v.IsObject) return new SFJSONObject(v);
        if (v.IsString) return (string)v;
        if (v.IsInt) return (int)v;
        if (v.IsLong) return (long)v;
        if (v.IsDouble) return (double)v;
        if (v.IsBoolean) return (bool)v;
        return v.ToJson();
    }

    public string toString()
    {
        return data.ToJson();
    }

    public override string ToString()
    {
        return toString();
    }
}

/// <summary>
/// The user the channel SDK signed in.
/// </summary>
public class SFOnlineUser
{
    public SFOnlineUser(long id, string channelId, string channelUserId, string userName, string token, string productCode)
    {
        this.id = id;
        this.channelId = channelId;
        this.channelUserId = channelUserId;
        this.userName = userName;
        this.token = token;
        this.productCode = productCode;
    }

    public long id { get; private set; }
    public string channelId { get; private set; }
    public string channelUserId { get; private set; }
    public string userName { get; private set; }
    public string token { get; private set; }
    public string productCode { get; private set; }
}
