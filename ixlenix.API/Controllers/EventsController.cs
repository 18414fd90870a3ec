/*
 * Exposes events at api/Events by forwarding each action to IEventService and returning 200 OK.
 * Anyone can list or fetch events. Creating, updating and deleting need an Admin bearer token, and
 * auto-validation can reject a body with 400 before the action runs.
 */
using ixlenix.Business.Dtos.EventDtos;
using ixlenix.Business.Services.EventServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class EventsController : ControllerBase
{
    private readonly IEventService _eventService;

    public EventsController(IEventService eventService)
    {
        _eventService = eventService;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _eventService.GetAllAsync());
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _eventService.GetByIdAsync(id));
    }

    [HttpPost]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Create(CreateEventDto create)
    {
        await _eventService.CreateAsync(create);
        return Ok();
    }

    /// <summary>
    /// The PUT body is a ResultEventDto, so it includes CreatedAt and UpdatedAt exactly as the
    /// client sent them.
    /// </summary>
    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultEventDto update)
    {
        await _eventService.UpdateAsync(update);
        return Ok();
    }

    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _eventService.DeleteAsync(id);
        return Ok();
    }
}
