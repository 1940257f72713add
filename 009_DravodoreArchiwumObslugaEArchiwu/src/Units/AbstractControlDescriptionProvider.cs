using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Wykorzystanie
    /// 
    ///     TypeDescriptionProvider abstractProvider = new AbstractControlDescriptionProvider&lt;ITab, MyRealTab&gt;();
    ///     TypeDescriptor.AddProvider(abstractProvider, typeof(ITab));
    /// </summary>
    public class AbstractControlDescriptionProvider<TAbstract, TBase>
        : TypeDescriptionProvider
    {
        /// <summary>
        /// Chains to the provider already registered for TAbstract, so every type except TAbstract
        /// keeps its existing description. A provider registered for TAbstract later would sit in
        /// front of this one.
        /// </summary>
        public AbstractControlDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(TAbstract)))
        {
        }

        /// <summary>
        /// If it's the abstract control, return the concrete type instead
        /// </summary>
        public override Type GetReflectionType(Type objectType, object instance)
        {
            // if it's TAbstract, return TBase instead and have the base 
            // TypeDescriptionProvider do the work.
            if (objectType == typeof(TAbstract))
            {
                // Reflection then sees TBase, so the designer works with a constructible type even
                // though TAbstract itself cannot be instantiated.
                return typeof(TBase);
            }
            return base.GetReflectionType(objectType, instance);
        }

        /// <summary>
        /// If it's the abstract control, get some instance of the base control.
        /// </summary>
        public override object CreateInstance(
            IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            // If this is being created from a serializer, say TAbstract,
            // we'll return TBase instead.  This causes the runtime to serialize
            // an instance of TBase instead of the abstract class TAbstract, which 
            // must be a concrete constructable class.
            if (objectType == typeof(TAbstract))
            {
                // Only the type is swapped. argTypes and args pass through unchanged, so TBase
                // needs a constructor matching them.
                objectType = typeof(TBase);
            }
            return base.CreateInstance(provider, objectType, argTypes, args);
        }
    }
}
