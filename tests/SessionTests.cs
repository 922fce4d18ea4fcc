/*
 * Two xUnit checks. One checks that AppSession.SetData keeps the caller's own lists and stamps
 * LastUpdate in UTC. The other checks that Newtonsoft.Json fills OlxUser from snake_case JSON into
 * members of the same names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Obsalin.Shared;
using Xunit;

public class SessionTests
{
    [Fact]
    public void SetDataKeepsTheGivenListsAndRefreshesLastUpdateInUtc()
    {
        var session = new AppSession("evisos.com.do", "Evisos", new AppSettings());
        // LastUpdate starts at the minimum, so a recent value afterwards can only come from
        // SetData.
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead>();
        var logs = new List<Log>();

        session.SetData(results, logs);
        // Results holds one item only because this add happens after SetData, so it is the same
        // list and not a copy.
        results.Add(new Lead());

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Single(session.Results);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        // The one-minute window allows for a slow run while still ruling out the minimum value.
        Assert.True(DateTime.UtcNow - session.LastUpdate < TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void OlxUserJsonArrivesUnderTheMemberNames()
    {
        // The second image id, 5000000000, is above int's maximum of 2147483647, so it needs a
        // member wider than int.
        const string json = @"{""data"":{""id"":42,""name"":""Ana"",""has_phone"":true,""phone"":""8095550000"",
            ""images"":[{""id"":1,""url"":""a.jpg""},{""id"":5000000000,""external_id"":""x2"",""height"":480,""url"":""b.jpg""}],
            ""showroom_address"":{""Pincode"":""01020"",""city"":""Santo Domingo"",""latitude"":""18.47""}}}";

        var data = JsonConvert.DeserializeObject<OlxUser>(json).data;

        Assert.Equal(42, data.id);
        Assert.True(data.has_phone);
        Assert.Equal("8095550000", data.phone);
        Assert.Equal(2, data.images.Length);
        Assert.Equal("b.jpg", data.images[1].url);
        Assert.Equal(5000000000L, data.images[1].id);
        Assert.Equal(480, data.images[1].height);
        Assert.Equal("01020", data.showroom_address.Pincode);
        Assert.Equal("Santo Domingo", data.showroom_address.city);
        Assert.Equal("18.47", data.showroom_address.latitude);
    }
}
