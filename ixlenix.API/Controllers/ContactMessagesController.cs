/*
 * Routes api/ContactMessages to IContactMessageService and returns 200 OK after each awaited call.
 * Its access rule is the reverse of the other controllers: anyone may POST a message, but listing,
 * reading, editing and deleting all require the Admin role.
 */
using ixlenix.Business.Dtos.ContactMessageDtos;
using ixlenix.Business.Services.ContactMessageServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class ContactMessagesController : ControllerBase
{
    private readonly IContactMessageService _contactMessageService;

    public ContactMessagesController(IContactMessageService contactMessageService)
    {
        _contactMessageService = contactMessageService;
    }

    /// <summary>
    /// The role check answers 401 to callers with no token and 403 to signed-in users who lack
    /// Admin.
    /// </summary>
    [HttpGet]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _contactMessageService.GetAllAsync());
    }

    [HttpGet("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _contactMessageService.GetByIdAsync(id));
    }

    /// <summary>
    /// This action has no Authorize attribute, so anonymous visitors can submit. The body carries
    /// no id and no timestamp.
    /// </summary>
    [HttpPost]
    public async Task<IActionResult> Create(CreateContactMessageDto create)
    {
        await _contactMessageService.CreateAsync(create);
        return Ok();
    }

    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultContactMessageDto update)
    {
        await _contactMessageService.UpdateAsync(update);
        return Ok();
    }

    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _contactMessageService.DeleteAsync(id);
        return Ok();
    }
}
