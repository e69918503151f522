/*
 * Fluent mappings for the two parameter tables, whose Code properties the Id naming convention
 * would not pick up as keys, plus the link from each parameter to its category.
 */
using GALREVAN.Dictionary.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALREVAN.Dictionary.DB.EntityConfigurations;

/// <summary>Keys SysParam by Code, with CategoryCode naming its SysParamCategory.</summary>
public class SysParamEntityTypeConfiguration : IEntityTypeConfiguration<SysParam>
{
    public void Configure(EntityTypeBuilder<SysParam> builder)
    {
        builder.HasKey(p => p.Code);
        // Neither class has navigation properties, so the generic HasOne and the parameterless
        // WithMany give a one-to-many link from category to parameters through CategoryCode.
        builder.HasOne<SysParamCategory>().WithMany().HasForeignKey(p => p.CategoryCode);
    }
}

/// <summary>Keys SysParamCategory by Code.</summary>
public class SysParamCategoryEntityTypeConfiguration : IEntityTypeConfiguration<SysParamCategory>
{
    public void Configure(EntityTypeBuilder<SysParamCategory> builder)
    {
        builder.HasKey(c => c.Code);
    }
}
