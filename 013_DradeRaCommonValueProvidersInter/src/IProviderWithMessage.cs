/*
 * Extends IProvider with a readable and writable Message string kept beside the provided value.
 */
namespace DradeRa.Common.ValueProviders.Interfaces;

public interface IProviderWithMessage<T>:IProvider<T>
{
    string Message { get; set; }
}
