/*
 * Defines a contract for a parameterless source that returns a value of T on each call.
 */
namespace DradeRa.Common.ValueProviders.Interfaces;
public interface IProvider<T>
{
    T Provide();
}
