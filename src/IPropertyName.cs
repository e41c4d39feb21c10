/*
 * Contract that exposes only a readable and writable IsUsed flag.
 */
namespace IS.DaldeNia.Platform.Common
{
    public interface IPropertyName
    {
        bool IsUsed { get; set; }
    }
}
