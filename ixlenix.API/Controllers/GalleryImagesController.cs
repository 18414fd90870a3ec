/*
 * Handles api/GalleryImages through IGalleryImageService. Each image row is addressed by its own
 * id, while its parent gallery is named by GalleryId inside the body. Reads need no sign-in, and
 * writes require Admin and return an empty 200 OK.
 */
using ixlenix.Business.Dtos.GalleryImageDtos;
using ixlenix.Business.Services.GalleryImageServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class GalleryImagesController : ControllerBase
{
    private readonly IGalleryImageService _galleryImageService;

    public GalleryImagesController(IGalleryImageService galleryImageService)
    {
        _galleryImageService = galleryImageService;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _galleryImageService.GetAllAsync());
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _galleryImageService.GetByIdAsync(id));
    }

    /// <summary>
    /// GalleryId in the body links the image to a gallery, and the service copies it onto the
    /// entity unchanged.
    /// </summary>
    [HttpPost]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Create(CreateGalleryImageDto create)
    {
        await _galleryImageService.CreateAsync(create);
        return Ok();
    }

    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultGalleryImageDto update)
    {
        await _galleryImageService.UpdateAsync(update);
        return Ok();
    }

    /// <summary>
    /// The service first loads the image by id and then deletes that loaded entity.
    /// </summary>
    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _galleryImageService.DeleteAsync(id);
        return Ok();
    }
}
