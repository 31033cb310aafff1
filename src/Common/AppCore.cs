using System;

namespace Mitano.Common
{
    public abstract class AppCore : MarshalByRefObject, ICloneable
    {
        /// <summary>
        /// Creates a copy of an object, just like ICloneable
        /// </summary>
        /// <returns>Copy of the object</returns>
        public Object GetClone()
        {
            return MemberwiseClone();
        }

        #region ICloneable Members

        Object ICloneable.Clone()
        {
            return GetClone();
        }

        #endregion

        /// <summary>
        /// Deserialization is done and the build of the object has been completed. 
        /// This is usefull if you have to run post load routines that rely on the
        /// object having an owner or being part of something nice. You have a virtual function
        /// to call by overriding and recieve the important information about the scenario of
        /// surrounding data.
        /// </summary>
        /// <param name="IsNew">True, if the object is new</param>
        public virtual void BuildCompleted(Boolean IsNew)
        {
        }
    }
}
