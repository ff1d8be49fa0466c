using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace Qualador.Server.Bankruptcy.Entities.Configurations

{
    public class VActiveCreditorConfiguration : IEntityTypeConfiguration<VActiveCreditor>
    {
        public void Configure(EntityTypeBuilder<VActiveCreditor> entity)
        {
            // Keyless view mapping, so rows can be queried but are never tracked for changes.
            entity.HasNoKey().ToView("v_active_creditors");

            // Maps Cr to column cr as non-Unicode text of at most 10 characters.
            entity.Property(e => e.Cr)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("cr");
        }
    }
}
