/*
 * Lets the property grid show a NavMenuSubItem as a one-line label and expand it into its
 * properties. Text output is the fixed label "NavMenuSubItem" for any sub item and an empty string
 * for null. Input of null or an empty string yields a new sub item with all six fields empty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace VelroRel.NavMenu
{
    public class NavMenuSubItemConverter : ExpandableObjectConverter
    {

        public override bool CanConvertFrom(ITypeDescriptorContext context,Type sourceType) 
        {
            // Reporting string support is what allows the grid to hand typed text to ConvertFrom.
            if (sourceType == typeof(string)) 
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
        {
            if (destinationType == typeof(string)) 
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context,  System.Globalization.CultureInfo culture, object value) 
        {
            // Null and empty text both produce a blank sub item through the parameterless
            // constructor.
            if (value == null) 
            {
                return new NavMenuSubItem();
            }
            else if (value is string) 
            {
                string s = (string)value;
                if (s.Length == 0) 
                {
                    return new NavMenuSubItem();
                }
                return "NavMenuSubItem";
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context,System.Globalization.CultureInfo culture, object value, Type destinationType) 
        {
            if (value != null) 
            {
                // A non-null value of any other type throws ArgumentException, whatever the
                // destination type.
                if (!(value is NavMenuSubItem)) 
                {
                    throw new ArgumentException("Invalid NavMenuSubItem", "value");
                }
            }

            if (destinationType == typeof(string)) 
            {
                if (value == null) 
                {
                    return string.Empty;
                }
                return "NavMenuSubItem";
            }
            // Destination types other than string are handled by the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
