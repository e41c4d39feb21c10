/*
 * Maps a nullable struct value to T. The defaultValue argument is optional and is null when
 * omitted.
 */
namespace IS.DaldeNia.Platform.Common
{
    public interface IListMapper<T> where T: struct
    {
        T Map(T? val, T? defaultValue = null);
    }
}
