namespace DataVectorInterfaces
{
    /// <summary>
    /// DimensionTypes - what an axis of a data vector stands for.
    /// </summary>
    public enum DimensionTypes
    {
        DIM_UNDEFINED = 0,
        DIM_Y_AXIS = 1,
        DIM_X_AXIS = 2
    }

    /// <summary>
    /// IVectorAxis - one axis of a data vector and its data points.
    /// </summary>
    public interface IVectorAxis
    {
        DimensionTypes DimensionType { get; set; }
        double[] Values { get; set; }
    }

    /// <summary>
    /// IDataVector - a data vector made of axes.
    /// </summary>
    public interface IDataVector
    {
        /// <summary>
        /// Setting the count creates that many new axes.
        /// </summary>
        int NumberOfAxes { get; set; }

        /// <summary>
        /// Gets an axis by its index.
        /// </summary>
        /// <returns>False, with a null axis, when the index is out of range</returns>
        bool GetAxisByIndex(int Index, out IVectorAxis Axis);
    }

    /// <summary>
    /// IParamObjectManager - finds the parameter objects a data vector carries.
    /// </summary>
    public interface IParamObjectManager
    {
        /// <summary>
        /// Gets the parameter object whose full type name is Name, or null.
        /// </summary>
        object GetParamObjectByName(string Name);
    }

    /// <summary>
    /// IParamObjectList - an object that carries a list of parameter objects.
    /// </summary>
    public interface IParamObjectList
    {
        void GetParamManager(out IParamObjectManager ParamManager);
    }
}
