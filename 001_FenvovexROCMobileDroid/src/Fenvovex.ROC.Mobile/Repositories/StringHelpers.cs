/*
 * Small extension helpers: HTML-to-text cleanup, a temperature suffix chosen by unit setting, and
 * a wrapper that carries any .NET value inside a Java.Lang.Object.
 */
using System;
using System.Text.RegularExpressions;

namespace Fenvovex.ROC.Mobile
{
    public static class StringHelpers
    {
        public static string StripHtml(this string source)
        {
            // &nbsp; is deleted, not turned into a space. Example: "<p>Power  <br/>  supply</p>"
            // loses its tags to become "Power    supply", and the run of spaces then collapses to
            // "Power supply".
            var withoutTags = Regex.Replace(source, "<[^>]+>|&nbsp;", "").Trim();
            return Regex.Replace(withoutTags, "\\s{2,}", " ");
        }

        public static string ComputeTempScale(string metricInput)
        {
            // Only an exact "Metric" match gives " C"; any other string, including null, gives "
            // F".
            return metricInput == MetricUnitEnum.Metric.ToString() ? " C" : " F";
        }

        public static Java.Lang.Object ToJavaObject<TObject>(this TObject value)
        {
            // A null reference maps to null, but a value type is always wrapped, even its default
            // such as 0.
            if (Equals(value, default(TObject)) && !typeof(TObject).IsValueType)
            {
                return null;
            }

            return new JavaHolder(value);
        }

        public static TObject ToNetObject<TObject>(this Java.Lang.Object value)
        {
            if (value == null)
            {
                return default(TObject);
            }

            if (!(value is JavaHolder))
            {
                throw new InvalidOperationException("Unable to convert to .NET object. Only Java.Lang.Object created with .ToJavaObject() can be converted.");
            }

            try
            {
                return (TObject)((JavaHolder)value).Instance;
            }
            finally
            {
                // The Java handle is released in finally, even when the cast throws, so the passed
                // object must not be used afterwards.
                value.Dispose();
            }
        }
    }

    public class JavaHolder : Java.Lang.Object
    {
        public readonly object Instance;

        public JavaHolder(object instance)
        {
            Instance = instance;
        }
    }
}
