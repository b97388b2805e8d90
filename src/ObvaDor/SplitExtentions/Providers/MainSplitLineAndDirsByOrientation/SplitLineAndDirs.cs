using ObvaDor.GeometryAnalyzer.ValueObjects;

using Autodesk.Revit.DB;

namespace ObvaDor.SplitExtentions.Providers.MainSplitLineAndDirsByOrientation
{
    /// <summary>
    /// Класс для представления разделенного участка профиля
    /// </summary>
    public class SplitLineAndDirs
    {
        /// <summary>
        /// Кривая разделения
        /// </summary>
        public Curve SplitCurve { get; private set; }
        /// <summary>
        /// Six directions for the split part, set only by the constructor; every pair stays exactly
        /// opposite.
        /// </summary>
        public PositionVectors PV { get; private set; }
        /// <summary>
        /// Конструктор для создания объекта разделенного участка
        /// </summary>
        /// <param name="splitCurve">Кривая разделения</param>
        /// <param name="bottomToTop">Направление от нижней к верхней точке</param>
        /// <param name="leftToRight">Направление от левой к правой точке</param>
        /// <param name="normal">Нормаль к профилю</param>
        public SplitLineAndDirs(Curve splitCurve, XYZ bottomToTop, XYZ leftToRight, XYZ normal)
        {
            SplitCurve = splitCurve;
            // Each opposite pair comes from one vector and its negation, so a leftToRight of
            // (1,0,0) gives Right (1,0,0) and Left (-1,0,0). A null argument leaves both
            // directions of its pair null instead of throwing.
            PV = new PositionVectors()
            {
                Left = leftToRight?.Negate(),
                Right = leftToRight,
                Bottom = bottomToTop?.Negate(),
                Top = bottomToTop,
                Back = normal?.Negate(),
                Front = normal
            };
        }
    }

    /// <summary>
    /// Класс аргументов разделения по ориентированному направлению
    /// </summary>
    public class SplitLineAndDirsByOrientationProviderArgs
    {
        /// <summary>
        /// Разделяемый профиль
        /// </summary>
        public ProfileByVectors Profile { get; private set; }
        /// <summary>
        /// Ориентированное направление разделения
        /// </summary>
        public Enums.SplitDirection SplitOrientation { get; private set; }
    }
}
