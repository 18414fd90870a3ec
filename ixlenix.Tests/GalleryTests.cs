/*
 * Exercises the gallery and gallery image HTTP endpoints end to end through the API test base. It
 * uses an authorised client for writes and a visitor client to check that protected calls answer
 * 401. Two helpers post create DTOs and throw on any error status, so later asserts only run
 * against data that was stored. The tests rely on ids and list order following creation order,
 * reading gallery 1 as the first one created. The validator tests post rule-breaking DTOs, match
 * the error messages stored under each field name, then list the resource to show nothing was
 * written.
 */
using System.Net;
using System.Net.Http.Json;
using ixlenix.Business.Dtos.GalleryDtos;
using ixlenix.Business.Dtos.GalleryImageDtos;

namespace ixlenix.Tests;

public class GalleryTests : ApiTest
{
    /// <summary>
    /// Posts a published gallery with a fixed description and date; EnsureSuccessStatusCode throws
    /// on an error status, so a failed create stops the test here rather than showing up later as a
    /// list mismatch.
    /// </summary>
    private async Task CreateGalleryAsync(string title)
    {
        var create = new CreateGalleryDto { Title = title, Description = "Açıklama", GalleryDate = new DateTime(2026, 6, 22), IsPublished = true };
        (await _client.PostAsJsonAsync("api/Galleries", create)).EnsureSuccessStatusCode();
    }

    /// <summary>
    /// Adds an image under the given gallery id with DisplayOrder 1, throwing on an error status
    /// like the gallery helper.
    /// </summary>
    private async Task AddImageAsync(int galleryId, string imageUrl)
    {
        var create = new CreateGalleryImageDto { GalleryId = galleryId, ImageUrl = imageUrl, AltText = "Ofis", DisplayOrder = 1 };
        (await _client.PostAsJsonAsync("api/GalleryImages", create)).EnsureSuccessStatusCode();
    }

    [Fact]
    public async Task Galleries_AreCreated_Listed_Read_Updated_AndDeletedWithTheirImages()
    {
        await CreateGalleryAsync("Ofis açılışı");
        await CreateGalleryAsync("Meclis toplantısı");

        // The list comes back in creation order, so galleries[0] is "Ofis açılışı".
        var galleries = (await _client.GetFromJsonAsync<List<ResultGalleryDto>>("api/Galleries"))!;
        Assert.Equal(new[] { "Ofis açılışı", "Meclis toplantısı" }, galleries.Select(x => x.Title));
        var gallery = (await _client.GetFromJsonAsync<ResultGalleryDto>($"api/Galleries/{galleries[0].Id}"))!;
        Assert.NotNull(gallery.CreatedAt);

        gallery.Title = "Anadolu Yakası ofisi";
        (await _client.PutAsJsonAsync("api/Galleries", gallery)).EnsureSuccessStatusCode();
        var updated = (await _client.GetFromJsonAsync<ResultGalleryDto>($"api/Galleries/{gallery.Id}"))!;
        Assert.Equal("Anadolu Yakası ofisi", updated.Title);
        // The PUT resends the whole DTO that was read, and this checks that the stored creation
        // time is unchanged after the title edit.
        Assert.Equal(gallery.CreatedAt, updated.CreatedAt);

        // An image is added before the gallery is deleted so the final image listing can show that
        // deleting a gallery also removes its images.
        await AddImageAsync(gallery.Id, "a.jpg");
        // The visitor's delete is refused with 401, and only the authorised delete that follows
        // succeeds.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.DeleteAsync($"api/Galleries/{gallery.Id}")).StatusCode);
        (await _client.DeleteAsync($"api/Galleries/{gallery.Id}")).EnsureSuccessStatusCode();
        // Two galleries were created, so exactly one remains after the delete.
        Assert.Single((await _client.GetFromJsonAsync<List<ResultGalleryDto>>("api/Galleries"))!);
        Assert.Empty((await _client.GetFromJsonAsync<List<ResultGalleryImageDto>>("api/GalleryImages"))!);
    }

    [Fact]
    public async Task GalleryImages_AreAdded_Listed_Read_Updated_Deleted_AndShownInTheirGallery()
    {
        await CreateGalleryAsync("Ofis açılışı");
        await CreateGalleryAsync("Meclis toplantısı");
        // Both images go to gallery 1, the first one created, so the second gallery stays without
        // images.
        await AddImageAsync(1, "a.jpg");
        await AddImageAsync(1, "b.jpg");
        // The visitor's post is refused, so the listing below holds only a.jpg and b.jpg.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _visitorClient.PostAsJsonAsync("api/GalleryImages",
            new CreateGalleryImageDto { GalleryId = 1, ImageUrl = "c.jpg", AltText = "Ofis", DisplayOrder = 1 })).StatusCode);

        var images = (await _client.GetFromJsonAsync<List<ResultGalleryImageDto>>("api/GalleryImages"))!;
        Assert.Equal(new[] { "a.jpg", "b.jpg" }, images.Select(x => x.ImageUrl));
        // The second image is read by id, renamed and sent back, then the first is deleted,
        // leaving b2.jpg as gallery 1's only image.
        var image = (await _client.GetFromJsonAsync<ResultGalleryImageDto>($"api/GalleryImages/{images[1].Id}"))!;
        image.ImageUrl = "b2.jpg";
        (await _client.PutAsJsonAsync("api/GalleryImages", image)).EnsureSuccessStatusCode();
        (await _client.DeleteAsync($"api/GalleryImages/{images[0].Id}")).EnsureSuccessStatusCode();

        // A single gallery read returns its images nested; Assert.Single fails if the deleted
        // a.jpg were still attached.
        var gallery = (await _client.GetFromJsonAsync<ResultGalleryDto>("api/Galleries/1"))!;
        Assert.Equal("b2.jpg", Assert.Single(gallery.Images).ImageUrl);
        // The list endpoint nests images per gallery too: one for the first gallery, none for the
        // second.
        var galleries = (await _client.GetFromJsonAsync<List<ResultGalleryDto>>("api/Galleries"))!;
        Assert.Single(galleries[0].Images);
        Assert.Empty(galleries[1].Images);
    }

    [Fact]
    public async Task GalleryValidators_RefuseBrokenRules_WithoutCallingTheService()
    {
        // An empty Title is refused, and the returned errors are indexed by property name.
        var errors = await ErrorsAsync(await _client.PostAsJsonAsync("api/Galleries",
            new CreateGalleryDto { Title = "", Description = "Açıklama", GalleryDate = new DateTime(2026, 6, 22) }));
        Assert.Equal(["Galeri başlığı boş bırakılamaz."], errors["Title"]);

        // Id 0 and an unset GalleryDate, which is left at the default DateTime, are both reported
        // in one response.
        errors = await ErrorsAsync(await _client.PutAsJsonAsync("api/Galleries",
            new ResultGalleryDto { Id = 0, Title = "Galeri", Description = "Açıklama" }));
        Assert.Equal(["Geçerli bir galeri ID değeri girilmelidir."], errors["Id"]);
        Assert.Equal(["Galeri tarihi boş bırakılamaz."], errors["GalleryDate"]);

        // No gallery exists afterwards, showing the rejected requests never reached storage.
        Assert.Empty((await _client.GetFromJsonAsync<List<ResultGalleryDto>>("api/Galleries"))!);
    }

    [Fact]
    public async Task GalleryImageValidators_RefuseBrokenRules_WithoutCallingTheService()
    {
        // GalleryId 0 and an empty AltText each fail; since no gallery exists here, any accepted
        // image would show up in the final listing.
        var errors = await ErrorsAsync(await _client.PostAsJsonAsync("api/GalleryImages",
            new CreateGalleryImageDto { GalleryId = 0, ImageUrl = "a.jpg", AltText = "", DisplayOrder = 0 }));
        Assert.Equal(["Geçerli bir galeri seçilmelidir."], errors["GalleryId"]);
        Assert.Equal(["Alt metin boş bırakılamaz."], errors["AltText"]);

        // On update, Id 0 and DisplayOrder -1 are refused; the message requires an order of 0 or
        // greater.
        errors = await ErrorsAsync(await _client.PutAsJsonAsync("api/GalleryImages",
            new ResultGalleryImageDto { Id = 0, GalleryId = 1, ImageUrl = "a.jpg", AltText = "Ofis", DisplayOrder = -1 }));
        Assert.Equal(["Geçerli bir görsel ID değeri girilmelidir."], errors["Id"]);
        Assert.Equal(["Sıralama 0 veya daha büyük olmalıdır."], errors["DisplayOrder"]);

        // The empty list shows that neither rejected request stored an image.
        Assert.Empty((await _client.GetFromJsonAsync<List<ResultGalleryImageDto>>("api/GalleryImages"))!);
    }
}
