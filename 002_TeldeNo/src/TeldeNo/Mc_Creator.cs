/*
 * Draws model curves (lines, arcs and polygon outlines) into a Revit document, behind a license
 * check that runs once when the class is first used. Instance methods work on the first document
 * in the application's open-document list. For each curve they first build a fresh sketch plane
 * from the active view's direction and the curve's start point, created and committed in its own
 * transaction, and then place the curve on it. The static MakeArc and MakeLine helpers use the
 * active UI document instead and wrap plane and curve creation in one transaction each. The nested
 * command classes carry the same license check.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;

using Licensing4;


namespace TeldeNo
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class Mc_Creator
    {
        //указатель на создатель объектов проекта
        Autodesk.Revit.Creation.Application m_crApp;
        //указатель на Ревитовский  Document
        Document m_doc;

        /// <summary>
        /// Validate throws LicenseException when the provider grants no license. Thrown from a
        /// static constructor, that surfaces as TypeInitializationException and leaves the type
        /// unusable for the rest of the session.
        /// </summary>
        static Mc_Creator()
        {
            LicenseManager.Validate(typeof(Mc_Creator));
        }

        //конструктор 
        public Mc_Creator(Autodesk.Revit.ApplicationServices.Application app)
        {
            //сохранение Ревитовского создателя объектов  проекта
            m_crApp = app.Create;
            // FirstOrDefault takes the first entry of the open-document collection, which need not
            // be the active document, and yields null when no document is open; every instance
            // method relies on this field.
            m_doc = app.Documents.Cast<Document>().FirstOrDefault();
        }



        /// <summary>
        /// Opens and commits its own transaction, so it must not be called while another
        /// transaction on the same document is open. The plane's normal is the active view's view
        /// direction and its origin is the line's start point, so the line is expected to lie in a
        /// plane facing the view. The new plane also becomes the active view's sketch plane.
        /// </summary>
        SketchPlane CreateSketchPlane(Autodesk.Revit.DB.Line a)
        {

            Transaction trans = new Transaction(m_doc);
            trans.Start("temp Plane");
            //
            // current view is required.
            // 

            Plane plane = Plane.CreateByNormalAndOrigin(m_doc.ActiveView.ViewDirection, a.GetEndPoint(0));

            SketchPlane skPlane = SketchPlane.Create(m_doc, plane);
            m_doc.ActiveView.SketchPlane = skPlane;
            trans.Commit();
            return skPlane;
        }

        /// <summary>
        /// Same steps as the Line overload, for any curve. Only the curve's first endpoint fixes
        /// the plane, so a curve that leaves the view-facing plane through that point does not lie
        /// on it.
        /// </summary>
        SketchPlane CreateSketchPlane(Curve a)
        {

            Transaction trans = new Transaction(m_doc);
            trans.Start("temp Plane");
            //
            // current view is required.
            // 

            Plane plane = Plane.CreateByNormalAndOrigin(m_doc.ActiveView.ViewDirection, a.GetEndPoint(0));

            SketchPlane skPlane = SketchPlane.Create(m_doc, plane);
            m_doc.ActiveView.SketchPlane = skPlane;
            trans.Commit();
            return skPlane;
        }



        public ModelCurve CreateModelLine(XYZ p, XYZ q)
        {
            Line lin = Line.CreateBound(p, q);
            // Each call adds a new sketch plane element to the document as well as the model
            // curve.
            SketchPlane skplane = CreateSketchPlane(lin);
            if (skplane == null)
                return null;
            return m_doc.Create.NewModelCurve(lin, skplane);
        }


        public TextNote CreateTextNote(XYZ p, XYZ q, string strText, View pView)
        {
            return null;
        }

        public void DrawPolygons(List<List<XYZ>> loops)
        {
            if (loops == null)
                return;
            for (int i = 0; i < loops.Count; ++i)
            {
                List<XYZ> loop = loops[i];
                if (loop == null) continue;
                if (loop.Count == 0) continue;

                // Draws one segment per consecutive pair: points P0, P1, P2 give P0-P1 and P1-P2,
                // and a one-point loop draws nothing here. Each segment goes through
                // CreateModelLine and so gets its own sketch plane.
                for (int step = 1; step < loop.Count; ++step)
                    CreateModelLine(loop[step - 1], loop[step]);

                // Closes the loop back to the first point, e.g. P2-P0, unless the last point already
                // is the first (or the loop has one point).
                if (!loop[loop.Count - 1].IsAlmostEqualTo(loop[0]))
                    CreateModelLine(loop[loop.Count - 1], loop[0]);
            }
        }

        /// <summary>
        /// Accepts any curve type, but the curve must lie in the view-facing plane through its
        /// first endpoint.
        /// </summary>
        public ModelCurve CreateModelCurve(Curve curve)
        {
            SketchPlane skplane = CreateSketchPlane(curve);

            if (skplane == null) return null;
            return m_doc.Create.NewModelCurve(curve, skplane);
        }

        #region Make Types



        #region Quavevia_Создание_чПомощь_Strings

        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class MakeExtrusionForm : IExternalCommand
        {
            static MakeExtrusionForm()
            {
                LicenseManager.Validate(typeof(MakeExtrusionForm));
            }

            public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
            {
                return Result.Failed;
            }
        }
        #endregion

        #region Quavevia_Создание_Заготовки

        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class MakeCapForm : IExternalCommand
        {
            static MakeCapForm()
            {
                LicenseManager.Validate(typeof(MakeCapForm));
            }

            public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
            {
                return Result.Failed;
            }
        }
        #endregion

        #region Quavevia_Создание_Сдвиг

        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class MakeRevolveForm : IExternalCommand
        {
            static MakeRevolveForm()
            {
                LicenseManager.Validate(typeof(MakeRevolveForm));
            }

            public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
            {
                return Result.Failed;
            }
        }
        #endregion

        #region Quavevia_Создание_Преход

        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class MakeSweptBlendForm : IExternalCommand
        {
            static MakeSweptBlendForm()
            {
                LicenseManager.Validate(typeof(MakeSweptBlendForm));
            }

            public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
            {
                return Result.Failed;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Uses the active UI document rather than the instance's document. The three points must
        /// not be collinear for the plane to exist. Arc.Create treats ptA and ptB as the arc's ends
        /// and ptC as a point on it. Plane, sketch plane, curve and regeneration all share one
        /// transaction.
        /// </summary>
        public static ModelCurve MakeArc(Autodesk.Revit.UI.UIApplication app, XYZ ptA, XYZ ptB, XYZ ptC)
        {
            Autodesk.Revit.DB.Document m_doc = app.ActiveUIDocument.Document;


            Transaction trans = new Transaction(m_doc);
            trans.Start("Transaction");

            Plane plane = Plane.CreateByThreePoints(ptA, ptB, ptC);
            SketchPlane skPlane = SketchPlane.Create(m_doc, plane);
            m_doc.ActiveView.SketchPlane = skPlane;


            Arc lin = Arc.Create(ptA, ptB, ptC);
            ModelCurve res = m_doc.Create.NewModelCurve(lin, skPlane);
            m_doc.Regenerate();
            trans.Commit();
            return res;
        }

        public static ModelCurve MakeLine(Autodesk.Revit.UI.UIApplication app, XYZ ptA, XYZ ptB)
        {
            Autodesk.Revit.DB.Document m_doc = app.ActiveUIDocument.Document;
            Transaction trans = new Transaction(m_doc);
            trans.Start("Transaction");
            // The normal must be perpendicular to AB so that the line lies in the plane. Crossing
            // with the X axis gives such a normal unless AB is parallel to X, where the product is
            // zero. Example: A=(0,0,0), B=(1,0,0) gives A−B=(−1,0,0) and X×(−1,0,0)=0, so
            // Y×(−1,0,0)=(0,0,1) is used.
            XYZ norm = (XYZ.BasisX.CrossProduct(ptA - ptB));
            if (norm.IsZeroLength())
                norm = XYZ.BasisY.CrossProduct(ptA - ptB);
            Line line = Line.CreateBound(ptA, ptB);
            SketchPlane skPlane = SketchPlane.Create(m_doc, Plane.CreateByNormalAndOrigin(norm.Normalize(), ptA));
            ModelCurve m_ptLine = m_doc.Create.NewModelCurve(line, skPlane);
            trans.Commit();
            return m_ptLine;

        }

        /// <summary>
        /// The caller supplies the normal. It is normalized here, but it must already be nonzero
        /// and perpendicular to AB for the line to lie in the plane. Unlike MakeArc, this leaves
        /// the active view's sketch plane unchanged.
        /// </summary>
        public static ModelCurve MakeLine(Autodesk.Revit.UI.UIApplication app, XYZ ptA, XYZ ptB, XYZ norm)
        {
            Autodesk.Revit.DB.Document m_doc = app.ActiveUIDocument.Document;
            Transaction trans = new Transaction(m_doc);
            trans.Start("Transaction");
            Line line = Line.CreateBound(ptA, ptB);
            SketchPlane skPlane = SketchPlane.Create(m_doc, Plane.CreateByNormalAndOrigin(norm.Normalize(), ptA));
            ModelCurve m_ptLine = m_doc.Create.NewModelCurve(line, skPlane);

            trans.Commit();
            return m_ptLine;
        }
    }
}
