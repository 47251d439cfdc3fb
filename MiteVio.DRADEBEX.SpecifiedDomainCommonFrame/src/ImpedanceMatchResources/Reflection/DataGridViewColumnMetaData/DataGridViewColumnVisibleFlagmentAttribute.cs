namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData
{
    using System;

    /// <summary>
    /// Marks which flag value makes a grid column visible. Only one attribute is allowed per
    /// property, and it is not inherited by overriding properties.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Property, 
        AllowMultiple = false, 
        Inherited = false)]
    public class DataGridViewColumnVisibleFlagmentAttribute : Attribute
    {
        /// <summary>
        /// A private sentinel type, so the hidden state cannot be confused with any flag value a
        /// caller passes in.
        /// </summary>
        class IsEmpty { }
        private static IsEmpty EmptyMarker = new IsEmpty();
        private object _VisibleFlagment;

        /// <summary>
        /// It only shows a given instance.
        /// </summary>
        /// <param name="flagment">that is enumulation type instance</param>
        public DataGridViewColumnVisibleFlagmentAttribute(Object flagment)
        {
            _VisibleFlagment = flagment;
        }

        /// <summary>
        /// It shows the bool case in all the given instances.
        /// </summary>
        /// <param name="isVisible"></param>
        public DataGridViewColumnVisibleFlagmentAttribute(bool isVisible)
        {
            // Null means visible for every value. The sentinel never equals a real flag, so it
            // means visible for none.
            if (isVisible)
            {
                this._VisibleFlagment = null;
            }
            else
            {
                this._VisibleFlagment = EmptyMarker;
            }
        }

        public Object VisibleFlagment
        {
            get { return this._VisibleFlagment; }
        }
    }
}
