/*
 * Copies public field and property values from one object to another by reflection, matching
 * members by name on each object's runtime type.
 */
using System.Linq;
using System.Reflection;

namespace DORVOLIO.Services
{
    public class LazyTools
    {
        public static void Copy<TModel>(TModel source, TModel destination) where TModel : class
        {
            // If either object is null, nothing is copied.
            if (source != null && destination != null)
            {
                var sourceType = source.GetType();
                var destinationType = destination.GetType();
                if (destinationType != null)
                {
                    //复制字段
                    sourceType.GetFields().ToList().ForEach(f =>
                    {
                        var sourceValue = f.GetValue(source);
                        // A field missing on the destination is skipped through ?. and not treated
                        // as an error. Reference values are shared rather than cloned, so the copy
                        // is shallow.
                        destinationType.GetField(f.Name)?.SetValue(destination, sourceValue);
                    });

                    //复制属性
                    sourceType.GetProperties().ToList().ForEach(p =>
                    {
                        // Only the source property's setter is checked. A same-named destination
                        // property that has no setter, or whose type does not accept the value,
                        // makes SetValue throw.
                        if (p.CanWrite)
                        {
                            var sourceValue = p.GetValue(source);
                            destinationType.GetProperty(p.Name)?.SetValue(destination, sourceValue);
                        }
                    });
                }
            }
        }
    }
}
