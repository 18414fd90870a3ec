/*
 * Takes contact messages through their access rules and lifecycle: anonymous posting, refusal for
 * anonymous and non-admin readers, admin listing in insertion order, an update that keeps
 * CreatedAt, and deletion.
 */
using System.Net;
using System.Net.Http.Json;
using ixlenix.Business.Dtos.ContactMessageDtos;

namespace ixlenix.Tests;

public class ContactMessageTests : ApiTest
{
    [Fact]
    public async Task Messages_AreSent_Listed_Read_Updated_AndDeleted()
    {
        // Two messages are posted with no token, since creating needs no sign-in.
        foreach (var subject in new[] { "Merhaba", "Soru" })
        {
            var create = new CreateContactMessageDto { FullName = "Ayşe Yılmaz", Email = "ayse@example.com", Subject = subject, Message = "Selam" };
            (await _visitorClient.PostAsJsonAsync("api/ContactMessages", create)).EnsureSuccessStatusCode();
        }

        (await _visitorClient.PostAsJsonAsync("register", new { email = "uye@example.com", password = "Uye.Sifre1" })).EnsureSuccessStatusCode();
        // A separate client for the account registered just above. It signs in without the Admin
        // role, so the list request yields 403 rather than 401.
        var member = _factory.CreateClient();
        member.DefaultRequestHeaders.Authorization = new("Bearer", await LoginAsync("uye@example.com", "Uye.Sifre1"));
        Assert.Equal(HttpStatusCode.Forbidden, (await member.GetAsync("api/ContactMessages")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.GetAsync("api/ContactMessages/1")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.DeleteAsync("api/ContactMessages/1")).StatusCode);

        var messages = (await _client.GetFromJsonAsync<List<ResultContactMessageDto>>("api/ContactMessages"))!;
        // The list must hold exactly the two posted subjects in posting order, so no messages are
        // seeded.
        Assert.Equal(new[] { "Merhaba", "Soru" }, messages.Select(x => x.Subject));
        // The posted DTO has no CreatedAt, so the server must set it, and here it must fall within
        // the last five minutes.
        Assert.All(messages, x => Assert.True(x.CreatedAt > DateTime.Now.AddMinutes(-5)));

        var second = (await _client.GetFromJsonAsync<ResultContactMessageDto>($"api/ContactMessages/{messages[1].Id}"))!;
        second.Subject = "Yeni soru";
        (await _client.PutAsJsonAsync("api/ContactMessages", second)).EnsureSuccessStatusCode();
        var updated = (await _client.GetFromJsonAsync<ResultContactMessageDto>($"api/ContactMessages/{second.Id}"))!;
        Assert.Equal("Yeni soru", updated.Subject);
        Assert.Equal(second.CreatedAt, updated.CreatedAt);

        (await _client.DeleteAsync($"api/ContactMessages/{messages[0].Id}")).EnsureSuccessStatusCode();
        // After the first message is deleted, only the edited second one remains.
        Assert.Equal(second.Id, Assert.Single((await _client.GetFromJsonAsync<List<ResultContactMessageDto>>("api/ContactMessages"))!).Id);
    }
}
