using System;
using System.Collections.Generic;
using System.Linq;

// These are for deriving from the BaseDataVectorObject object.
using DataVectorBaseItems;
using DataVectorInterfaces;

namespace DataContainers
{
    /// <summary>
    /// IRSpectra - Derived from BaseDataVectorObject for storing IR spectroscopic data
    /// </summary>
    public class IRSpectra : BaseDataVectorObject
    {
        #region Constructor
        /// <summary>
        /// The axis count is set before the axes are fetched by index 0 and 1. Both lookups depend
        /// on two axes existing.
        /// </summary>
        public IRSpectra()
        {
            // Setup the two axes.
            NumberOfAxes = 2;
            IVectorAxis vecAxis;
            GetAxisByIndex(0, out vecAxis);
            // Axis 0 is the X axis, axis 1 the Y axis.
            vecAxis.DimensionType = DimensionTypes.DIM_X_AXIS;
            GetAxisByIndex(1, out vecAxis);
            vecAxis.DimensionType = DimensionTypes.DIM_Y_AXIS;
        }
        #endregion
        #region Overridden Functions
        /// <summary>
        /// CloneTo
        /// </summary>
        /// <param name="Obj">Object to clone into</param>
        /// <returns>True if successful</returns>
        override public bool CloneTo(out IDataVector Obj)
        {
            // Success reflects only the CopyTo result.
            bool Success = false;
            // Create clone 
            Obj = new IRSpectra();
            if(Obj != null)
            {
                Success = CopyTo(Obj);
            }
            return Success;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>The cloned object</returns>
        override public object Clone()
        {
            // The result is whatever CloneTo produced, even if the copy reported failure.
            IDataVector IrSpectra = null;
            CloneTo(out IrSpectra);
            return IrSpectra;
        }

        public override object CreateNewObject()
        {
            return new IRSpectra();
        }
        #endregion
        protected System.Collections.IList ParamObjects
        {
            // Exposes the base's parameter manager as an IList through a direct cast, which throws
            // if the manager does not implement IList.
            get { IParamObjectManager ParamManager;
                GetParamManager(out ParamManager);
                return (System.Collections.IList) ParamManager;
            }
        }
    }
}
