/*
 * Declares a static class of Revit helper entry points, most of them extension methods on Solid
 * and USolid, with a nested failure preprocessor and a nested Views class of view defaults. Every
 * method that has a return value gives back null, default, true or zero whatever its arguments,
 * and the void methods have empty bodies. So no call reads or changes a Revit document, opens a
 * transaction or depends on an earlier call. Each method is marked NoInlining, which keeps it as
 * its own call frame under the JIT. The only shared state is the static fields in Views, and none
 * of the methods reads them.
 */
namespace TeldeNo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Structure;

    /// <summary>
    /// Because the class is static, non-generic and top-level, it can hold the this-parameter
    /// extension methods below. Callers can write solid.ToDirectShape(bic) as well as
    /// Mc_Create.ToDirectShape(solid, bic).
    /// </summary>
    public static class Mc_Create
    {
        #region DirectShape

        /// <summary>
        /// The overload is chosen by the compile-time type of the receiver. A variable typed Solid
        /// binds to the Solid forms, and one typed USolid binds to the USolid forms. This one
        /// returns null for every input, so a caller must test the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this USolid solid, BuiltInCategory bic)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">USolid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        /// <param name="isUsedTransaction">Trueの場合、Mc_Transactionを使用、Falseの場合、Transactionを使用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this USolid solid, BuiltInCategory bic, bool isUsedTransaction)
        {
            // isUsedTransaction is not read, so true and false give the same null result.
            return null;
        }

        /// <summary>
        /// Unlike ToDirectShape, ToMass takes no category argument. It returns null whatever
        /// isUsedTransaction holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToMass(this USolid solid, bool isUsedTransaction)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">Solid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this Solid solid, BuiltInCategory bic)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">Solid オブジェクト</param>
        /// <param name="isUsedTransaction">Trueの場合、Mc_Transactionを使用、Falseの場合、Transactionを使用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToMass(this Solid solid, bool isUsedTransaction)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">Solid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        /// <param name="isUsedTransaction">Trueの場合、Mc_Transactionを使用、Falseの場合、Transactionを使用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this Solid solid, BuiltInCategory bic, bool isUsedTransaction)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this USolid solid, BuiltInCategory bic, ElementId graphicsStyleId)
        {
            // An ElementId as the third argument selects this overload over the bool one. Passing
            // ElementId.InvalidElementId, or any other id, still yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(this Solid solid, BuiltInCategory bic, ElementId graphicsStyleId)
        {
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">Solid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        /// <param name="isUsedTransaction">Trueの場合、Mc_Transactionを使用、Falseの場合、Transactionを使用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(
            this Solid solid, BuiltInCategory bic, Material material, List<string> lst_data_app_id_name
            , bool isUsedTransaction)
        {
            // material and lst_data_app_id_name may be null or empty, since neither is read. The
            // result is null.
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">USolid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        /// <param name="isUsedTransaction">Trueの場合、Mc_Transactionを使用、Falseの場合、Transactionを使用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(
            this USolid solid, BuiltInCategory bic, Material material, List<string> lst_data_app_id_name
            , bool isUsedTransaction)
        {
            return null;
        }

        /// <summary>
        /// Revit の DirectShape を作成して返す
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(
            this USolid solid, BuiltInCategory bic, Material material, List<string> lst_data_app_id_name)
        {
            // Its parameters match the five-argument USolid form without the flag, and like that
            // form it returns null.
            return null;
        }

        /// <summary>
        /// USolid または Mc_Transaction を使用して、DirectShape を作成します。
        /// </summary>
        /// <param name="solid">Solid オブジェクト</param>
        /// <param name="bic">BuiltInCategory オブジェクト</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DirectShape ToDirectShape(
            this Solid solid, BuiltInCategory bic, Material material, List<string> lst_data_app_id_name)
        {
            return null;
        }
        #endregion

        #region Parameter
        /// <summary>
        /// パラメータを追加する
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Definition> Parameters(List<Mc_ParamUtil> lst_pars, bool isUsedTransaction)
        {
            // The method returns null, not an empty list, even when lst_pars is empty or null. A
            // foreach over the result therefore throws NullReferenceException unless the caller
            // checks first.
            return null;
        }

        /// <param name="IsUserModifiable">パラメータ値がユーザーによって変更可能かどうかを示します</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Definition> Parameters(
            List<string> names,
            BuiltInCategory bic, bool IsUserModifiable, List<string> comments,
            bool isUsedTransaction)
        {
            // names and comments are separate lists, and nothing here pairs them by index or
            // compares their counts. The result is null.
            return null;
        }

        #endregion

        #region Analytical
        /// <summary>
        /// [QuaveviaLinker] 構造ハブを2つリンクする
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AnalyticalLink LinkTwoHubs(Element fi1, Element fi2, bool isUsedTransaction)
        {
            // Either argument may be any Element, including null. The result is null in every
            // case.
            return null;
        }

        #endregion

        #region Revision Cloud
        /// <summary>
        /// RevisionCloud
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RevisionCloud Cloud(View view, Revision revision, IList<Curve> curves)
        {
            // It returns null for any view, revision and curve list, including an empty list.
            return null;
        }

        #endregion

        #region Material
        /// <summary>
        /// This method is named Material and returns the Revit type Material. Inside this class,
        /// Material in a type position still means the type, because method names are not
        /// considered when C# resolves a type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Material Material(string name, Color color, bool IsUserModifiable)
        {
            return null;
        }

        /// <summary>
        /// Transparency is a plain int and is not range-checked here. The result is null for any
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Material Material(string name, Color color, int Transparency, bool IsUserModifiable)
        {
            return null;
        }

        #endregion

        #region Revision

        /// <summary>
        /// date is a DateTime value, so it can never be null. The method returns null for every
        /// combination of arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Revision Revision(
            string description, string issuedBy, string issuedTo, DateTime date,
            RevisionVisibility rv, bool IsUserModifiable)
        {
            return null;
        }
        #endregion

        #region ファミリ

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Family LoadFamily(string familyname, string dirpath)
        {
            return null;
        }

        /// <summary>
        /// bic, isOverwrite and IsUserModifiable do not change the outcome: null is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Family LoadFamily(
            string familyname, string dirpath
            , BuiltInCategory bic, bool isOverwrite, bool IsUserModifiable)
        {
            return null;
        }

        /// <summary>
        /// ファミリシンボルをロードする
        /// </summary>
        /// <param name="familyname">ロードするファミリ名</param>
        /// <param name="dirpath">ファミリのパス</param>
        /// <param name="nameSymbol">捜索するシンボル名</param>
        /// <param name="isOverwrite">Trueの場合、捜索できなくなると新しく作る。</param>
        /// <param name="IsUserModifiable">パラメータ値がユーザーによって変更可能かどうかを示します</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FamilySymbol LoadFamilySymbol(
            string familyname, string dirpath, string nameSymbol
            , BuiltInCategory bic, bool isOverwrite, bool IsUserModifiable)
        {
            return null;
        }

        /// <summary>
        /// This is a private helper, callable only inside Mc_Create. It takes two object arguments
        /// and two name lists and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static FamilySymbol FindFamilySymbol(object first, object second
            , List<string> firstNames, List<string> secondNames)
        {
            return null;
        }
        #endregion

        #region Group
        /// <summary>
        /// Group
        /// </summary>
        /// <param name="Name">Groupつける名前</param>
        /// <param name="elemList">ElementIdのリスト</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Group Group(string Name, List<ElementId> elemList)
        {
            // It returns null for any name and id list, so callers must not dereference the result
            // without a check.
            return null;
        }

        #endregion

        #region Dependent Element
        /// <summary>
        /// カーブとファミリ名からファミリを置く
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICollection<ElementId> CurveAndFamilyName(Document document, Curve curve, Level level, string familyName, bool isRotation)
        {
            // Unlike most methods here, it takes the Document explicitly. The returned collection
            // is null, not empty, so enumerating it needs a null test.
            return null;
        }

        #endregion

        #region 線
        /// <summary>
        /// CurveElement
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CurveElement CurveElement(XYZ pt1, XYZ pt2, bool isUsedTransaction)
        {
            // The three CurveElement overloads differ by their first argument: two XYZ points, a
            // CurveLoop or a Curve. A bare null as the first argument matches both the CurveLoop
            // and the Curve form, so it will not compile without a cast.
            return null;
        }

        /// <summary>
        /// CurveElement
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CurveElement> CurveElement(CurveLoop curveloop, bool isUsedTransaction)
        {
            // It returns null rather than a list, whatever the loop holds.
            return null;
        }

        #endregion

        #region ViewSchedule
        /// <summary>
        /// ビュースケジュール作る
        /// </summary>
        /// <param name="name">スケジュールの名前</param>
        /// <param name="bic">BuiltInCategory</param>
        /// <param name="parameters">パラメータ</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ViewSchedule ViewSchedule(string name, BuiltInCategory bic
            , List<string> parameters, bool isUsedTransaction)
        {
            // parameters is a list of names. The method returns null for any list.
            return null;
        }

        #endregion

        #region
        /// <summary>
        /// CurveElement
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CurveElement CurveElement(Curve curve, bool isUsedTransaction)
        {
            // A Line or Arc argument binds to this overload because both derive from Curve.
            return null;
        }

        #endregion

        #region CurveElement

        /// <summary>
        /// ラインを置く
        /// </summary>
        /// <param name="doc">ドキュメント</param>
        /// <param name="loc">スタート地点</param>
        /// <param name="ug">この点から何度に回転するか</param>
        /// <param name="dist">この点からどれぐらい離れている</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Line AddLine(Document doc, XYZ loc, double ug, double dist)
        {
            // ug and dist are plain doubles that are neither converted nor range-checked here. The
            // result is null.
            return null;
        }

        /// <summary>
        /// It returns null even when loc and loc1 are distinct points.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Line AddLine(XYZ loc, XYZ loc1)
        {
            return null;
        }

        /// <summary>
        /// arcCenter, d1, d2, ug, BasisX and BasisY are not combined into any geometry, and null is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Arc AddArc(
          XYZ arcCenter, double d1, double d2,
          double ug, XYZ BasisX, XYZ BasisY)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// This class implements the Revit IFailuresPreprocessor interface. Revit calls
        /// PreprocessFailures while committing a transaction whose failure handling options carry
        /// this instance.
        /// </summary>
        public class WarningFailurer :
          IFailuresPreprocessor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FailureProcessingResult
              PreprocessFailures(
                FailuresAccessor failuresAccessor)
            {
                // The default of the enum is the member whose underlying value is 0.
                // failuresAccessor is not read, so no warning is deleted or resolved.
                return default;
            }
        }

        /// <summary>
        /// ビュー作成をする
        /// </summary>
        public class Views
        {
            #region 変数

            /// <summary>
            /// These static fields have one copy shared by every caller in the process, initialized
            /// when Views is first used. Changing one affects every later reader.
            /// </summary>
            static int ViewScaleCoarserThan = 50;
            static bool IsShadowsShown = true;

            /// <summary>
            /// The field and the type share the name DisplayStyle. C# resolves
            /// DisplayStyle.FlatColors to the enum member, and the same applies to ViewDetailLevel
            /// on the next line.
            /// </summary>
            static DisplayStyle DisplayStyle = DisplayStyle.FlatColors;
            static ViewDetailLevel ViewDetailLevel = ViewDetailLevel.Fine;
            /// <summary>
            /// It starts as InvalidElementId, the Revit value meaning no element.
            /// </summary>
            static ElementId elementId = ElementId.InvalidElementId;
            #endregion

            /// <summary>
            /// The method is internal, so it is visible across this assembly. Its body is empty, so
            /// no argument is read and the view keeps its scale.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetViewScale(object view, double scale, object document, object context)
            {
            }

            /// <summary>
            /// It accepts every double, including NaN and both infinities, by returning true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool CheckValue(double value)
            {
                return true;
            }

            /// <summary>
            /// It returns true even for null, and CheckPair and CheckTriple below do the same for
            /// any arguments.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool CheckObject(object value)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool CheckPair(object first, object second)
            {
                return true;
            }

            /// <summary>
            /// It returns 0 for any three arguments.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static double Measure(object first, object second, object third)
            {
                return 0;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static bool CheckTriple(object first, object second, object third)
            {
                return true;
            }

            /// <summary>
            /// Both GetBoundingBox overloads return null. A call with a single argument picks this
            /// one.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static BoundingBoxXYZ GetBoundingBox(object source)
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static BoundingBoxXYZ GetBoundingBox(object first, object second)
            {
                return null;
            }

            /// <summary>
            /// The body is empty, so depth is never applied to the view.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetCropDepth(object view, object document, double depth, object context)
            {
            }

            /// <summary>
            /// 1e-9 is a compile-time constant, private to Views, and is substituted at each place
            /// it is used.
            /// </summary>
            const double _eps = 1.0e-9;

            /// <summary>
            /// 3Dビュー
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static View3D ThreeD(bool isUsedTransaction)
            {
                // It returns null whether or not isUsedTransaction is set.
                return null;
            }

            /// <summary>
            /// This public instance constructor has an empty body, so Views can be instantiated
            /// even though every other member is static.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Views()
            {
            }
        }
    }
}
