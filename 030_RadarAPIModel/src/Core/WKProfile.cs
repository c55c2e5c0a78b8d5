/*
 * AutoMapper base profile that any derived profile inherits. It registers nullable-to-non-nullable
 * maps for common value types. It also provides protected helpers that derived profiles may call:
 * one chains an older DTO version through a newer one, and others translate between enum arrays
 * and flag enums.
 */
using AutoMapper;
using Radar.API.Model.Converters;
using Radar.API.Model.Types;

namespace Radar.API.Model.Core
{
    public abstract class WKProfile
        : Profile
    {
        public WKProfile()
        {
            // Lets null source collections map as null instead of becoming empty collections.
            AllowNullCollections = true;

            // A null source keeps the destination's current value instead of overwriting it with
            // the default. For example, mapping a null int? onto a field that holds 7 leaves 7.
            // The same rule repeats for each type below.
            CreateMap<int?, int>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<uint?, uint>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<long?, long>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<ulong?, ulong>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<short?, short>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<ushort?, ushort>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<float?, float>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<double?, double>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<decimal?, decimal>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<char?, char>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<byte?, byte>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<bool?, bool>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<DateTime?, DateTime>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<DateOnly?, DateOnly>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<TimeOnly?, TimeOnly>()
                .ConvertUsing((src, dest) => src ?? dest);

            CreateMap<MonthYear?, MonthYear>()
                .ConvertUsing((src, dest) => src ?? dest);
        }

        protected void ConvertVersionToModel<TPreviousDtoVersion, TNextDtoVersion, TModel>()
        {
            CreateMap<TPreviousDtoVersion, TModel>()
                .AfterMap((src, dest, context) =>
                {
                    // The source is first upgraded to the next DTO version, and then that
                    // version's own map fills dest, so a map from TNextDtoVersion to TModel must
                    // also exist.
                    var dto = context.Mapper.Map<TPreviousDtoVersion, TNextDtoVersion>(src);
                    context.Mapper.Map(dto, dest);
                });
        }

        protected void CreateMapToFlagEnum<T, U>()
            where T : struct, Enum
            where U : struct, Enum
        {
            CreateMap<T[], U>().ConvertUsing<EnumArrayToEnumFlagsConverter<T, U>>();
        }

        protected void CreateMapFromFlagEnum<T, U>()
            where T : Enum
            where U : Enum
        {
            CreateMap<T, U[]>().ConvertUsing<EnumFlagsToEnumArrayConverter<T, U>>();
        }

        protected void CreateFlagEnumMap<T_ARRAY, U_FLAG>()
            where T_ARRAY : struct, Enum
            where U_FLAG : struct, Enum
        {
            // Registers both directions for one pair of enums: from array to flags, and from flags
            // back to array.
            CreateMapToFlagEnum<T_ARRAY, U_FLAG>();
            CreateMapFromFlagEnum<U_FLAG, T_ARRAY>();
        }
    }
}
