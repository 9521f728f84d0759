/* Drives the back end over HTTP through its own Program. */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class DashboardItemTests
{
    const string Url = "/api/ics/dashboard/infos/item";
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own factory and host, and
    /// with it an empty singleton store; the list test's total of 3 relies on this.
    /// </summary>
    readonly HttpClient _client = new WebApplicationFactory<Program>().CreateClient();

    async Task<JsonElement> Send(HttpMethod method, string url, object body = null)
    {
        // With no body, the request is sent with no content at all.
        var response = await _client.SendAsync(new(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        var text = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
        // An empty response body becomes a default JsonElement, whose ValueKind is Undefined; the
        // first test's final check relies on this.
        return text == "" ? default : JsonDocument.Parse(text).RootElement;
    }

    [Fact]
    public async Task CreatesGetsUpdatesAndDeletesAnItem()
    {
        // The response uses camelCase JSON, so the new item's key is read from "id".
        var id = (await Send(HttpMethod.Post, Url, new { name = "a" })).GetProperty("id").GetString();
        Assert.Equal("b", (await Send(HttpMethod.Put, $"{Url}/{id}", new { name = "b" })).GetProperty("name").GetString());
        Assert.Equal("b", (await Send(HttpMethod.Get, $"{Url}/{id}")).GetProperty("name").GetString());
        await Send(HttpMethod.Delete, $"{Url}/{id}");
        // This GET must still succeed, or EnsureSuccessStatusCode would throw; it then has to
        // return an empty body for the removed id.
        Assert.Equal(JsonValueKind.Undefined, (await Send(HttpMethod.Get, $"{Url}/{id}")).ValueKind);
    }

    [Fact]
    public async Task ListsAPageWithTheTotalAndAllItems()
    {
        foreach (var name in new[] { "c", "a", "b" }) await Send(HttpMethod.Post, Url, new { name });
        // Sorted, the names are a, b, c, so skipping 1 and taking 1 gives only b, while totalCount
        // stays 3.
        var page = await Send(HttpMethod.Get, $"{Url}?SkipCount=1&MaxResultCount=1");
        Assert.Equal(3, page.GetProperty("totalCount").GetInt32());
        Assert.Equal("b", page.GetProperty("items")[0].GetProperty("name").GetString());
        Assert.Equal(1, page.GetProperty("items").GetArrayLength());
        // The all route is expected to return the whole list in name order, with no paging.
        var all = (await Send(HttpMethod.Get, $"{Url}/all")).GetProperty("items");
        Assert.Equal(new[] { "a", "b", "c" }, all.EnumerateArray().Select(i => i.GetProperty("name").GetString()));
    }
}
