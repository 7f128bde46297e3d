/*
 * Defines a contract for writing a TValue into an item and reporting the outcome as a bool.
 */
namespace DradeRa.Common.ValueProviders.Interfaces;
public interface IValueSetter<T, TValue>
{
    bool SetValue(T item, TValue value);
}
