/*
 * Maps api/Duties onto IDutyService. GET actions are public, while POST, PUT and DELETE require
 * the Admin role, and each action returns 200 OK once the service call completes. Request bodies
 * pass through the registered FluentValidation validators before an action runs, so a body that
 * breaks a rule gets 400 and the service is never reached.
 */
using ixlenix.Business.Dtos.DutyDtos;
using ixlenix.Business.Services.DutyServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class DutiesController : ControllerBase
{
    private readonly IDutyService _dutyService;

    public DutiesController(IDutyService dutyService)
    {
        _dutyService = dutyService;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _dutyService.GetAllAsync());
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _dutyService.GetByIdAsync(id));
    }

    [HttpPost]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Create(CreateDutyDto create)
    {
        await _dutyService.CreateAsync(create);
        return Ok();
    }

    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultDutyDto update)
    {
        await _dutyService.UpdateAsync(update);
        return Ok();
    }

    /// <summary>
    /// Deletes by route id, and the service receives only the number.
    /// </summary>
    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _dutyService.DeleteAsync(id);
        return Ok();
    }
}
