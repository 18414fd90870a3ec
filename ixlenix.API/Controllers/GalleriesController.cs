/*
 * Forwards api/Galleries requests to IGalleryService, with public reads and Admin-only writes.
 * Both GET actions reach repository queries that load each gallery together with its Images, which
 * the service then maps to ResultGalleryDto.
 */
using ixlenix.Business.Dtos.GalleryDtos;
using ixlenix.Business.Services.GalleryServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class GalleriesController : ControllerBase
{
    private readonly IGalleryService _galleryService;

    public GalleriesController(IGalleryService galleryService)
    {
        _galleryService = galleryService;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _galleryService.GetAllAsync());
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _galleryService.GetByIdAsync(id));
    }

    /// <summary>
    /// The creation time is stamped by the service, not taken from the body.
    /// </summary>
    [HttpPost]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Create(CreateGalleryDto create)
    {
        await _galleryService.CreateAsync(create);
        return Ok();
    }

    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultGalleryDto update)
    {
        await _galleryService.UpdateAsync(update);
        return Ok();
    }

    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _galleryService.DeleteAsync(id);
        return Ok();
    }
}
