/*
 * Validates a gallery image update against ResultGalleryImageDto, using the same rules as creation
 * plus a check that the image Id is greater than zero.
 */
using FluentValidation;
using ixlenix.Business.Dtos.GalleryImageDtos;

namespace ixlenix.Business.Validators.GalleryImageValidators
{
    public class UpdateGalleryImageValidator : AbstractValidator<ResultGalleryImageDto>
    {
        public UpdateGalleryImageValidator()
        {
            // Id and GalleryId are checked separately, and each must be at least 1, so a 0 in
            // either one fails the update on its own.
            RuleFor(x => x.Id)
                .GreaterThan(0)
                .WithMessage("Geçerli bir görsel ID değeri girilmelidir.");

            RuleFor(x => x.GalleryId)
                .GreaterThan(0)
                .WithMessage("Geçerli bir galeri seçilmelidir.");

            RuleFor(x => x.ImageUrl)
                .NotEmpty()
                .WithMessage("Görsel yolu boş bırakılamaz.");

            RuleFor(x => x.AltText)
                .NotEmpty()
                .WithMessage("Alt Metin boş bırakılamaz");

            RuleFor(x => x.DisplayOrder)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Sıralama 0 veya daha büyük olmalıdır.");
        }
    }
}
