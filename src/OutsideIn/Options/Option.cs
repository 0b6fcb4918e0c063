/*
 * Declares an option's metadata (name, description, data type and supporting products) along with
 * untyped Set and Get methods that act on a given OptionsCache.
 */
using System;

namespace OutsideIn.Options
{
    internal enum OptionScopeValue
    {
        Global = 0,
        Input = 1,
        Output = 2
    }

    public interface Option
    {
        string Name
        {
            get;
        }

        string Description
        {
            get;
        }

        Type DataType
        {
            get;
        }

        OutsideInProducts SupportingProducts
        {
            get;
        }

        void Set(OptionsCache exporter, object objValue);

        object Get(OptionsCache exporter);
    }
}
