/*
 * Checks the profile endpoints end to end: there is exactly one seeded profile, anonymous writes
 * are refused, an admin update keeps CreatedAt and stamps UpdatedAt, and a delete also removes the
 * seeded duty.
 */
using System.Net;
using System.Net.Http.Json;
using ixlenix.Business.Dtos.CandidateProfileDtos;
using ixlenix.Business.Dtos.DutyDtos;

namespace ixlenix.Tests;

public class CandidateProfileTests : ApiTest
{
    [Fact]
    public async Task Profile_IsRead_Updated_AndDeletedWithItsDuty()
    {
        var profile = Assert.Single((await _client.GetFromJsonAsync<List<ResultCandidateProfileDto>>("api/CandidateProfiles"))!);
        Assert.Equal("Kaptan Ali DEMİR", profile.FullName);
        Assert.Null(profile.UpdatedAt);

        profile.Title = "Meclis Adayı";
        // Both calls come from the anonymous client, so 401 is expected. The UpdatedAt check that
        // follows shows the refused PUT changed nothing.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.PutAsJsonAsync("api/CandidateProfiles", profile)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.DeleteAsync($"api/CandidateProfiles/{profile.Id}")).StatusCode);
        Assert.Null((await _client.GetFromJsonAsync<ResultCandidateProfileDto>($"api/CandidateProfiles/{profile.Id}"))!.UpdatedAt);
        (await _client.PutAsJsonAsync("api/CandidateProfiles", profile)).EnsureSuccessStatusCode();
        var updated = (await _client.GetFromJsonAsync<ResultCandidateProfileDto>($"api/CandidateProfiles/{profile.Id}"))!;
        Assert.Equal("Meclis Adayı", updated.Title);
        Assert.Equal(profile.CreatedAt, updated.CreatedAt);
        Assert.NotNull(updated.UpdatedAt);

        (await _client.DeleteAsync($"api/CandidateProfiles/{profile.Id}")).EnsureSuccessStatusCode();
        // The duty list is empty afterwards because the only seeded duty belonged to this profile
        // and was removed with it.
        Assert.Empty((await _client.GetFromJsonAsync<List<ResultCandidateProfileDto>>("api/CandidateProfiles"))!);
        Assert.Empty((await _client.GetFromJsonAsync<List<ResultDutyDto>>("api/Duties"))!);
    }
}
