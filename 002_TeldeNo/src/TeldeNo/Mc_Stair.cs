using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using System.Collections.Generic;

namespace TeldeNo
{
    public static class Mc_Stair
    {

        /// <summary>
        /// 构件面：踏板上表面（模型构件中的Tread Faces）
        /// </summary>
        /// <param name="stair"></param>
        /// <param name="rlink"></param>
        /// <returns></returns>
        public static List<Face> GetFacesTread(this StairsRun stair, RevitLinkInstance rlink)
        {
            // Returns null, so callers must check for null before iterating over the tread faces.
            return null;
        }

        /// <summary>
        /// 构件面：踢面（模型构件中的Riser Faces）
        /// </summary>
        /// <param name="stair"></param>
        /// <param name="rlink"></param>
        /// <returns></returns>
        public static List<Face> GetFacesRiser(this StairsRun stair, RevitLinkInstance rlink)
        {
            // Returns null for every run; a null check is needed before iterating over the riser
            // faces.
            return null;
        }


        #region 内部方法
        /// <summary>
        /// These display helpers take any object and do nothing with it; the text helpers always
        /// return null.
        /// </summary>
        internal static void Trace(this object a) { }
        internal static string ToDisplayText(this object a) { return null; }

        internal static string ToKeyText(this object a) { return null; }
        internal static string ToSummaryText(this object a) { return null; }


        #endregion



        #region 楼梯分部分

        /// <summary>
        /// 获取楼梯休息平台对象集合。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static List<StairsLanding> GetLandings(this Stairs stairs)
        {
            // Callers get null rather than an empty list, so iterating over the result without a
            // check throws.
            return null;
        }

        /// <summary>
        /// 获取楼梯扶手对象集合。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static List<Railing> GetRailings(this Stairs stairs)
        {
            // Returns null, not an empty list.
            return null;
        }

        /// <summary>
        /// 获取楼梯支撑构件集合。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static List<Autodesk.Revit.DB.Element> GetSupports(this Stairs stairs)
        {
            // Returns null, so the support list must be null-checked.
            return null;
        }

        /// <summary>
        /// 扶手依附对象
        /// </summary>
        /// <param name="railing"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Element GetHost(this Railing railing)
        {
            // Returns null for every railing; callers must handle a railing with no host.
            return null;
        }

        /// <summary>
        /// 获取扶手的顶部栏杆。
        /// </summary>
        /// <param name="railing"></param>
        /// <returns></returns>
        public static TopRail GetTopRail(this Railing railing)
        {
            // Returns null, so reading members of the top rail needs a guard.
            return null;
        }

        /// <summary>
        /// 获取扶手的栏杆集合（扶栏）。
        /// </summary>
        /// <param name="railing"></param>
        /// <returns></returns>
        public static List<Element> GetHandRails(this Railing railing)
        {
            // Returns null rather than an empty collection.
            return null;
        }
        #endregion



        #region 获取楼梯休息平台数据

        /// <summary>
        /// 获取楼梯休息平台混泥土的总体积。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static double GetLandingsVolume(this Stairs stairs)
        {
            // Always 0, so a total summed over several stairs gains nothing from this part.
            return 0;
        }

        /// <summary>
        /// 获取休息平台个数。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static int GetLandingCount(this Stairs stairs)
        {
            // Always 0, so a loop bounded by this count never runs.
            return 0;
        }

        /// <summary>
        /// 获取第几个平台对象，索引从0开始。
        /// </summary>
        /// <param name="stairs"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static StairsLanding GetLanding(this Stairs stairs, int num)
        {
            // Returns null for every index, including negative or out-of-range values; no
            // exception is raised.
            return null;
        }
        #endregion
        #region 获取楼梯梯段构件混泥土体积



        /// <summary>
        /// 获取楼梯梯段单元集合。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static List<StairsRun> GetRuns(this Stairs stairs)
        {
            // Returns null; GetRunCount does not derive its count from this list.
            return null;
        }

        /// <summary>
        /// 获取梯段单元的个数。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static int GetRunCount(this Stairs stairs)
        {
            // Always 0, regardless of what GetRuns returns.
            return 0;
        }

        /// <summary>
        /// 获取梯段单元的体积。
        /// </summary>
        /// <param name="stairs"></param>
        /// <returns></returns>
        public static double GetRunsVolume(this Stairs stairs)
        {
            // Always 0.
            return 0;
        }

        /// <summary>
        /// 获取第num个梯段单元对象，索引起始值为0。
        /// </summary>
        /// <param name="stairs"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static StairsRun GetRun(this Stairs stairs, int num)
        {
            // Returns null for any num, so an index that is out of range is not reported as an
            // error.
            return null;
        }
        #endregion
    }
}
