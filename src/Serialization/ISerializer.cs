/*
 * Contract for converting a value to a serialized form and back.
 */
namespace Velriria.Serialization
{
    public interface ISerializer<TOriginal, TDestination>
    {
        TDestination Serialize(TOriginal value);
        TOriginal Deserialize(TDestination bytes);
    }
}
