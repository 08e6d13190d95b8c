/*
 * Holds connection and report text settings read from stored configuration, plus a small key type
 * made of an id and a code. LoadFromConnection decrypts one semicolon-separated value into host,
 * timeout, enabled flag, database and optional user, then reads four text values unchanged.
 */
using System;
using System.Data;
using System.Data.Common;
using ExtCtrls;

public sealed class ConnectionSettings
{
    private string _host = "";
    /// <summary>
    /// 25 is also what LoadFromConnection uses when the stored timeout is 0.
    /// </summary>
    private long _timeoutSeconds = 25;
    private bool _enabled = false;

    private string _database = "";
    private string _user = "";

    private string _caption = "";
    private string _subtitle = "";
    private string _header = "";
    private string _footer = "";

    public string GetHost()
    {
        return _host;
    }

    public void SetHost(string value)
    {
        _host = value;
    }

    public long GetTimeoutSeconds()
    {
        return _timeoutSeconds;
    }

    public void SetTimeoutSeconds(long value)
    {
        _timeoutSeconds = value;
    }

    public bool IsEnabled()
    {
        return _enabled;
    }

    public void SetEnabled(bool value)
    {
        _enabled = value;
    }

    public string GetDatabase()
    {
        return _database;
    }

    public void SetDatabase(string value)
    {
        _database = value;
    }

    public string GetUser()
    {
        return _user;
    }

    public void SetUser(string value)
    {
        _user = value;
    }

    public string GetCaption()
    {
        return _caption;
    }

    public void SetCaption(string value)
    {
        _caption = value;
    }

    public string GetSubtitle()
    {
        return _subtitle;
    }

    public void SetSubtitle(string value)
    {
        _subtitle = value;
    }

    public string GetHeader()
    {
        return _header;
    }

    public void SetHeader(string value)
    {
        _header = value;
    }

    public string GetFooter()
    {
        return _footer;
    }

    public void SetFooter(string value)
    {
        _footer = value;
    }

    public void LoadFromConnection(ref DbConnection pn)
    {
        string xml = DBIO.GetConfig(ref pn, StringResolver.GetString(-495883627));
        // Decryption is skipped for an empty value; splitting an empty string gives one part, so
        // no connection field changes.
        if (xml.Length > 0)
            xml = TextUtils.Decrypt(xml, StringResolver.GetString(-495892996));
        string[] dt = xml.Split(';');
        // Five parts include the user and four do not; any other count leaves the fields as they
        // were. Example: "a;0;x;d" has four parts, so the user is kept and the timeout 0 then
        // becomes 25.
        if (dt.Length == 5)
        {
            _host = dt[0];
            _timeoutSeconds = ValueConverter.ToInt64(dt[1], 0);
            _enabled = ValueConverter.ToBoolean(dt[2]);
            _database = dt[3];
            _user = dt[4];
        }
        else if (dt.Length == 4)
        {
            _host = dt[0];
            _timeoutSeconds = ValueConverter.ToInt64(dt[1], 0);
            _enabled = ValueConverter.ToBoolean(dt[2]);
            _database = dt[3];
        }

        if (_timeoutSeconds == 0)
            _timeoutSeconds = 25;

        // These four values are read without decryption.
        _caption = DBIO.GetConfig(ref pn, StringResolver.GetString(-495883633));
        _subtitle = DBIO.GetConfig(ref pn, StringResolver.GetString(-495882887));
        _header = DBIO.GetConfig(ref pn, StringResolver.GetString(-495882925));
        _footer = DBIO.GetConfig(ref pn, StringResolver.GetString(-495882936));
    }
}

/// <summary>
/// Two keys are equal only when both Id and Code match, with Code compared by ordinal string
/// equality.
/// </summary>
public struct CacheKey
{
    public long Id;
    public string Code;

    public override bool Equals(Object obj)
    {
        if (!(obj is CacheKey)) return false;
        CacheKey other = (CacheKey)obj;

        if (Id != other.Id) return false;
        if (!string.Equals(Code, other.Code)) return false;

        return true;
    }

    public override int GetHashCode()
    {
        // Equal keys always hash alike, but different keys can share a hash: Id 1 with Code "23"
        // and Id 12 with Code "3" both hash "123", and a null Code hashes like an empty one.
        return (Id.ToString() + Code).GetHashCode();
    }
}
