/*
 * Asynchronous counterpart of IProvider, handing back the value as a Task the caller awaits.
 */
using System.Threading.Tasks;

namespace DradeRa.Common.ValueProviders.Interfaces;
public interface IProviderAsync<T>
{
    Task<T> Provide();
}
