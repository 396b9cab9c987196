/*
 * Generic contract exposing a settable Id whose key type T each implementer chooses.
 */
namespace Shared.Domain.Contractors
{
    public interface IModelBase<T>
    {
        T Id { get; set; }
    }

}
