/*
 * Declares one way to get property descriptors for an object, filtered by attributes.
 */
using System;
using System.ComponentModel;

namespace SystemKernel.Attributes
{
    public interface IPropertyDescriptorService
    {
        PropertyDescriptorCollection GetProperties(object source, ITypeDescriptorContext context, Attribute[] attributes);
    }
}
