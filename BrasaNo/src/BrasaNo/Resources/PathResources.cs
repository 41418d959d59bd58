/*
 * Holds vector path geometries built once from path-markup strings, such as the right arrow.
 */
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace BrasaNo.Resources
{
    public static class PathResources
    {
        //ARROWS
        public static readonly Geometry RightArrow = GetGeometryFromString("M8.59 16.59L13.17 12 8.59 7.41 10 6l6 6-6 6-1.41-1.41z");

        /// <summary>
        /// Fills a new PathGeometry's figures by parsing the markup string, once per field when the
        /// class initializes.
        /// </summary>
        private static Geometry GetGeometryFromString(string path)
        {
            PathGeometry pg = new PathGeometry();
            PathFigureCollectionConverter.ParseStringToPathFigureCollection(pg.Figures, path);
            return pg;
        }
    }
}
