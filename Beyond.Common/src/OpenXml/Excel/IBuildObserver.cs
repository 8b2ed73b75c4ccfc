namespace Beyond.OpenXml.Excel
{
    /// <summary>
    /// An area of the sheet that reacts while ExcelBuilder copies the template (rows, new rows,
    /// merged cells).
    /// </summary>
    public interface IBuildObserver
    {
        void Update(ObserverArgs args);
    }

    /// <summary>
    /// The builder the areas attach to; Notify passes each build step to every attached area.
    /// </summary>
    public interface IBuildSubject
    {
        void Attach(IBuildObserver observer);

        void Detach(IBuildObserver observer);

        void Notify(ObserverArgs args);
    }

    /// <summary>Raised when a workbook has been built, before it is saved.</summary>
    public delegate void ExcelBuildHander(object sender, ExcelBuildArgs e);

    /// <summary>The kind of build step in ObserverArgs.</summary>
    public enum EnumBuildType
    {
        /// <summary>A template row is copied.</summary>
        ModeRow,
        /// <summary>A data row is added.</summary>
        NewRow,
        /// <summary>A merged cell of the template is copied.</summary>
        MergeCell
    }

    /// <summary>Marks the entity classes that fill a report template (serialized to XML).</summary>
    public interface IReportEntity
    {
    }
}
