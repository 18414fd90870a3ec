/*
 * Exercises duties: an anonymous create is refused, two admin creates join the one seeded duty,
 * and the third is read, renamed and deleted. A second test sends bodies that break validation
 * rules and confirms the rejected writes never reach storage.
 */
using System.Net;
using System.Net.Http.Json;
using ixlenix.Business.Dtos.DutyDtos;

namespace ixlenix.Tests;

public class DutyTests : ApiTest
{
    /// <summary>
    /// Defaults to profile id 1, which the tests assume exists in the seeded data; DisplayOrder is
    /// fixed at 2.
    /// </summary>
    private static CreateDutyDto NewDuty(string title, int candidateProfileId = 1) =>
        new() { Title = title, Description = "Açıklama", ImageUrl = "duty.jpg", DisplayOrder = 2, CandidateProfileId = candidateProfileId };

    [Fact]
    public async Task Duties_AreCreated_Listed_Read_Updated_AndDeleted()
    {
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.PostAsJsonAsync("api/Duties", NewDuty("Vakıf Başkanlığı"))).StatusCode);
        (await _client.PostAsJsonAsync("api/Duties", NewDuty("Vakıf Başkanlığı"))).EnsureSuccessStatusCode();
        (await _client.PostAsJsonAsync("api/Duties", NewDuty("Konfederasyon Başkanlığı"))).EnsureSuccessStatusCode();

        var duties = (await _client.GetFromJsonAsync<List<ResultDutyDto>>("api/Duties"))!;
        // One seeded duty plus the two just created gives 3. Index 2 is taken as the last one
        // created, which relies on insertion order.
        Assert.Equal(3, duties.Count);
        var duty = (await _client.GetFromJsonAsync<ResultDutyDto>($"api/Duties/{duties[2].Id}"))!;
        Assert.Equal("Konfederasyon Başkanlığı", duty.Title);

        duty.Title = "Kurucu Genel Başkan";
        (await _client.PutAsJsonAsync("api/Duties", duty)).EnsureSuccessStatusCode();
        Assert.Equal("Kurucu Genel Başkan", (await _client.GetFromJsonAsync<ResultDutyDto>($"api/Duties/{duty.Id}"))!.Title);

        (await _client.DeleteAsync($"api/Duties/{duty.Id}")).EnsureSuccessStatusCode();
        Assert.DoesNotContain((await _client.GetFromJsonAsync<List<ResultDutyDto>>("api/Duties"))!, x => x.Id == duty.Id);
    }

    [Fact]
    public async Task DutyValidators_RefuseBrokenRules_WithoutCallingTheService()
    {
        // An empty title and a profile id of 0 each fail a rule, so the response is 400 with both
        // keys in the error dictionary.
        var errors = await ErrorsAsync(await _client.PostAsJsonAsync("api/Duties", NewDuty("", candidateProfileId: 0)));
        Assert.Equal(["Görev başlığı boş bırakılamaz."], errors["Title"]);
        Assert.Equal(["Geçerli bir aday profili seçilmelidir."], errors["CandidateProfileId"]);

        // An Id of 0 and a DisplayOrder of -1 break the update rules even though the other fields
        // are valid.
        var update = new ResultDutyDto { Id = 0, Title = "Görev", Description = "Açıklama", ImageUrl = "duty.jpg", DisplayOrder = -1, CandidateProfileId = 1 };
        errors = await ErrorsAsync(await _client.PutAsJsonAsync("api/Duties", update));
        Assert.Equal(["Geçerli bir görev ID değeri girilmelidir."], errors["Id"]);
        Assert.Equal(["Sıralama 0 veya daha büyük olmalıdır."], errors["DisplayOrder"]);

        // Still exactly the seeded duty, showing that neither rejected request created a row.
        Assert.Single((await _client.GetFromJsonAsync<List<ResultDutyDto>>("api/Duties"))!);
    }
}
