/*
 * Maps values of T to T1. One overload also takes a defaultValue of type T1.
 */
namespace IS.DaldeNia.Platform.Common
{
    public interface IDictionaryMapper<T, T1>
    {
        T1 Map(T val);

        T1 Map(T val, T1 defaultValue);
    }
}
