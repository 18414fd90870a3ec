/*
 * Covers events: an anonymous create is refused, and an admin create joins the twelve seeded
 * events. The new event is then read, relocated, refused to an anonymous delete and deleted by the
 * admin. A second test checks the validation messages for Location and Id.
 */
using System.Net;
using System.Net.Http.Json;
using ixlenix.Business.Dtos.EventDtos;

namespace ixlenix.Tests;

public class EventTests : ApiTest
{
    /// <summary>
    /// IsFeatured is left false, and only Location varies between callers, so that field's
    /// validation can be tested on its own.
    /// </summary>
    private static CreateEventDto NewEvent(string? location) => new()
    {
        Title = "Seçim ofisi açıldı", ShortDescription = "Kısa", Content = "İçerik", ImageUrl = "event.png",
        EventDate = new DateTime(2026, 12, 20), Location = location, IsPublished = true
    };

    [Fact]
    public async Task Events_AreCreated_Listed_Read_Updated_AndDeleted()
    {
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.PostAsJsonAsync("api/Events", NewEvent("Kadıköy"))).StatusCode);
        (await _client.PostAsJsonAsync("api/Events", NewEvent("Kadıköy"))).EnsureSuccessStatusCode();

        var events = (await _client.GetFromJsonAsync<List<ResultEventDto>>("api/Events"))!;
        // Twelve seeded events plus the new one. Index 12 assumes the list keeps insertion order.
        Assert.Equal(13, events.Count);
        var created = (await _client.GetFromJsonAsync<ResultEventDto>($"api/Events/{events[12].Id}"))!;
        Assert.Equal("Kadıköy", created.Location);
        Assert.NotNull(created.CreatedAt);
        Assert.Null(created.UpdatedAt);

        created.Location = "Üsküdar";
        (await _client.PutAsJsonAsync("api/Events", created)).EnsureSuccessStatusCode();
        var updated = (await _client.GetFromJsonAsync<ResultEventDto>($"api/Events/{created.Id}"))!;
        Assert.Equal("Üsküdar", updated.Location);
        // An update must keep the original CreatedAt and set UpdatedAt.
        Assert.Equal(created.CreatedAt, updated.CreatedAt);
        Assert.NotNull(updated.UpdatedAt);

        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.DeleteAsync($"api/Events/{created.Id}")).StatusCode);
        (await _client.DeleteAsync($"api/Events/{created.Id}")).EnsureSuccessStatusCode();
        Assert.Equal(12, (await _client.GetFromJsonAsync<List<ResultEventDto>>("api/Events"))!.Count);
    }

    [Fact]
    public async Task EventValidators_RefuseBrokenRules_WithoutCallingTheService()
    {
        // An empty Location fails validation even though the property is nullable.
        var errors = await ErrorsAsync(await _client.PostAsJsonAsync("api/Events", NewEvent("")));
        Assert.Equal(["Etkinlik konumu boş bırakılamaz."], errors["Location"]);

        // A seeded event is reused with an Id of 0. The expected Location error shows the first
        // seeded event also fails the Location rule.
        var seeded = (await _client.GetFromJsonAsync<List<ResultEventDto>>("api/Events"))![0];
        seeded.Id = 0;
        errors = await ErrorsAsync(await _client.PutAsJsonAsync("api/Events", seeded));
        Assert.Equal(["Geçerli bir etkinlik ID değeri girilmelidir."], errors["Id"]);
        Assert.Equal(["Etkinlik konumu boş bırakılamaz."], errors["Location"]);

        // Still twelve events, so neither rejected request reached storage.
        Assert.Equal(12, (await _client.GetFromJsonAsync<List<ResultEventDto>>("api/Events"))!.Count);
    }
}
