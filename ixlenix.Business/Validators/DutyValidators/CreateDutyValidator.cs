/*
 * Checks a CreateDutyDto before a duty is created. Title and description must be non-empty,
 * display order must be non-negative, and the candidate profile id must be positive.
 */
using FluentValidation;
using ixlenix.Business.Dtos.DutyDtos;

namespace ixlenix.Business.Validators.DutyValidators
{
    public class CreateDutyValidator : AbstractValidator<CreateDutyDto>
    {
        public CreateDutyValidator()
        {
            RuleFor(x => x.Title)
                .NotEmpty()
                .WithMessage("Görev başlığı boş bırakılamaz.");

            RuleFor(x => x.Description)
                .NotEmpty()
                .WithMessage("Görev açıklaması boş bırakılamaz.");

            // Zero passes here; only negative values such as -1 fail.
            RuleFor(x => x.DisplayOrder)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Sıralama 0 veya daha büyük olmalıdır.");

            // Zero fails as well as negatives, so an id left at 0 is rejected.
            RuleFor(x => x.CandidateProfileId)
                .GreaterThan(0)
                .WithMessage("Geçerli bir aday profili seçilmelidir.");
        }
    }
}
