using System.Collections.Generic;

namespace CALVILOR.Device.Core.Interface.CIPDef
{
    /// <summary>
    /// <para>This interface implements the methods for handling the Object class. </para>
    /// </summary>
    public interface ICIPObject : IConfigObject
    {
        /// <summary>
        /// <para>This adds the class attribute to the current object.</para>    
        /// </summary>
        void AddClassAttribute(ICIPAttribute attribute);

        /// <summary>
        /// <para>This is to get the class attribute for the given Id.</para>    
        /// </summary>
        ICIPAttribute GetClassAttribute(int id);

        /// <summary>
        ///  <para>This is to add the instance attributes to the current object.</para>    
        /// </summary>
        void AddInstanceAttribute(ICIPAttribute attribute);

        /// <summary>
        /// <para>To get the instance attribute for the givne Id.</para>    
        /// </summary>
        ICIPAttribute GetInstanceAttribute(int id);

        /// <summary>
        /// This is to get the list for class level attributes for the current object
        /// </summary>
        IEnumerable<ICIPAttribute> ClassAttributesList { get; }

        /// <summary>
        /// This is to get the list for instance attributes for the current object
        /// </summary>
        IEnumerable<ICIPAttribute> InstanceAttributesList { get; }

    }
}
