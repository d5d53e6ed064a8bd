using System.Collections.Generic;

using DataVectorInterfaces;
using ParamObj;

namespace DataVectorBaseItems
{
    /// <summary>
    /// VectorAxis - an axis of a BaseDataVectorObject.
    /// </summary>
    public class VectorAxis : IVectorAxis
    {
        #region Member Variables
        private DimensionTypes m_DimensionType = DimensionTypes.DIM_UNDEFINED;
        private double[] m_Values = new double[0];
        #endregion

        #region Public Interface
        public DimensionTypes DimensionType
        {
            get { return m_DimensionType; }
            set { m_DimensionType = value; }
        }

        public double[] Values
        {
            get { return m_Values; }
            set { m_Values = value; }
        }
        #endregion
    }

    /// <summary>
    /// ParamObjectManager - the list of parameter objects a data vector carries.
    /// </summary>
    public class ParamObjectManager : List<ParamObject>, IParamObjectManager
    {
        /// <summary>
        /// Gets the parameter object whose full type name is Name.
        /// </summary>
        /// <param name="Name">Full type name, e.g. "UVCollectParameters.UVCollectStatus"</param>
        /// <returns>The object, or null</returns>
        public object GetParamObjectByName(string Name)
        {
            return Find(delegate(ParamObject Obj) { return Obj != null && Obj.GetType().FullName == Name; });
        }
    }

    /// <summary>
    /// BaseDataVectorObject - base of data vectors: a set of axes and a list of parameter objects.
    /// </summary>
    public abstract class BaseDataVectorObject : IDataVector, IParamObjectList
    {
        #region Member Variables
        private List<IVectorAxis> m_Axes = new List<IVectorAxis>();
        private ParamObjectManager m_ParamManager = new ParamObjectManager();
        #endregion

        #region Public Interface
        /// <summary>
        /// Number of axes; setting it replaces the axes with that many new ones.
        /// </summary>
        public int NumberOfAxes
        {
            get { return m_Axes.Count; }
            set
            {
                m_Axes = new List<IVectorAxis>();
                for (int i = 0; i < value; i++)
                {
                    m_Axes.Add(new VectorAxis());
                }
            }
        }

        public bool GetAxisByIndex(int Index, out IVectorAxis Axis)
        {
            Axis = null;
            if (Index >= 0 && Index < m_Axes.Count)
            {
                Axis = m_Axes[Index];
            }
            return Axis != null;
        }

        public void GetParamManager(out IParamObjectManager ParamManager)
        {
            ParamManager = m_ParamManager;
        }

        /// <summary>
        /// Creates a new object of the derived type and copies this one into it.
        /// </summary>
        public virtual bool CloneTo(out IDataVector Obj)
        {
            Obj = (IDataVector)CreateNewObject();
            return CopyTo(Obj);
        }

        public virtual object Clone()
        {
            IDataVector Obj;
            CloneTo(out Obj);
            return Obj;
        }

        public abstract object CreateNewObject();

        /// <summary>
        /// Copies the axes, their data points and a clone of each parameter object into Target.
        /// </summary>
        /// <param name="Target">Data vector to copy into</param>
        /// <returns>True if successful</returns>
        public bool CopyTo(IDataVector Target)
        {
            Target.NumberOfAxes = NumberOfAxes;
            for (int i = 0; i < m_Axes.Count; i++)
            {
                IVectorAxis TargetAxis;
                if (!Target.GetAxisByIndex(i, out TargetAxis))
                {
                    return false;
                }
                TargetAxis.DimensionType = m_Axes[i].DimensionType;
                TargetAxis.Values = (double[])m_Axes[i].Values?.Clone();
            }

            IParamObjectList TargetList = Target as IParamObjectList;
            if (TargetList != null)
            {
                IParamObjectManager TargetManager;
                TargetList.GetParamManager(out TargetManager);
                System.Collections.IList TargetObjects = (System.Collections.IList)TargetManager;
                TargetObjects.Clear();
                foreach (ParamObject Obj in m_ParamManager)
                {
                    TargetObjects.Add(Obj.Clone());
                }
            }
            return true;
        }
        #endregion
    }
}
