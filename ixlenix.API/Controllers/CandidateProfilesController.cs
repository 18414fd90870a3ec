/*
 * Thin HTTP layer over ICandidateProfileService under api/CandidateProfiles. Each action awaits
 * one service call and wraps the outcome in 200 OK. Reads are open to anyone, while update and
 * delete need the Admin role. There is no POST action, so no profile can be added through this
 * controller.
 */
using ixlenix.Business.Dtos.CandidateProfileDtos;
using ixlenix.Business.Services.CandidateProfileServices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ixlenix.API.Controllers;

[Route("api/[controller]")]
[ApiController]
public class CandidateProfilesController : ControllerBase
{
    private readonly ICandidateProfileService _candidateProfileService;

    public CandidateProfilesController(ICandidateProfileService candidateProfileService)
    {
        _candidateProfileService = candidateProfileService;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _candidateProfileService.GetAllAsync());
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        return Ok(await _candidateProfileService.GetByIdAsync(id));
    }

    /// <summary>
    /// Takes the full result DTO as the body, so the record's id comes from the JSON rather than
    /// from the route.
    /// </summary>
    [HttpPut]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Update(ResultCandidateProfileDto update)
    {
        await _candidateProfileService.UpdateAsync(update);
        return Ok();
    }

    [HttpDelete("{id}")]
    [Authorize(Roles = "Admin")]
    public async Task<IActionResult> Delete(int id)
    {
        await _candidateProfileService.DeleteAsync(id);
        return Ok();
    }
}
