/*
 * Checks that a JSON profile reads into FullUser's nested members, and that AppSession.SetData
 * keeps the caller's lists and renews its timestamp.
 */
namespace Obsalin.Tests;

using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin.Shared;
using Xunit;

public class ModelTests
{
    [Fact]
    public void UserProfileReadsFromJson()
    {
        const string json = @"{""data"": {""name"": ""Somchai"", ""phone"": ""0812345678"",
            ""images"": [{""id"": 1, ""url"": ""a.jpg""}, {""id"": 2, ""url"": ""b.jpg""}],
            ""showroom_address"": {""Pincode"": ""01234"", ""city"": ""Bangkok""}}}";
        // Newtonsoft matches JSON keys to member names, so the nested data, the images list and
        // the showroom_address object are all expected to fill.
        var user = JsonConvert.DeserializeObject<FullUser>(json);
        Assert.Equal("Somchai", user.data.name);
        Assert.Equal("0812345678", user.data.phone);
        Assert.Equal("b.jpg", user.data.images[1].url);
        Assert.Equal("01234", user.data.showroom_address.Pincode);
        Assert.Equal("Bangkok", user.data.showroom_address.city);
    }

    [Fact]
    public void SetDataKeepsTheGivenListsAndRenewsLastUpdate()
    {
        var session = new AppSession("c", "n", new AppSettings()) { LastUpdate = DateTime.MinValue };
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        // Items added after SetData are expected in the session's lists, which holds only if it
        // keeps these same list objects.
        results.Add(new Lead());
        logs.Add(new Log());
        Assert.Single(session.Results);
        Assert.Single(session.Logs);
        // LastUpdate started at MinValue, so a different value proves that SetData set it.
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
    }
}
