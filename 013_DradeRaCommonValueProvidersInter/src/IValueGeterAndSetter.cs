/*
 * Combines reading and writing a TValue on an item with a separate provider of a TSource value for
 * that item.
 */
namespace DradeRa.Common.ValueProviders.Interfaces;
public interface IValueGeterAndSetter<T, TSource, TValue>
   : IValueProvider<T, TValue>,
     IValueSetter<T, TValue>
{
    IValueProvider<T, TSource> ParameterProvider { get; set; }
}
