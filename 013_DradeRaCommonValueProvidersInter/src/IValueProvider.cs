/*
 * Three interfaces, distinguished by their type parameter count, derive a TValue from one, two or
 * three input items of independent types.
 */
namespace DradeRa.Common.ValueProviders.Interfaces;
public interface IValueProvider<T, TValue>
{
    TValue Provide(T item);
}

public interface IValueProvider<T, Y, X, TValue>
{
    TValue Provide(T tItem, Y yItem, X xItem);
}
public interface IValueProvider<T, Y, TValue>
{
    TValue Provide(T tItem, Y yItem);
}
