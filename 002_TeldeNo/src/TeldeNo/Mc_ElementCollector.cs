/*
 * Collects elements of the given categories from the wrapped element's document, then narrows them
 * by family name, type name, model parameter and view bounding-box size. Each filter reads the
 * current survivors from resultAll and writes the ones it keeps to resultAux. The filters
 * therefore run in that fixed order, and each sees only what the one before kept. Two branches do
 * this work, and when both flags are set the second rebuilds the list from scratch, so its result
 * replaces the first. The two smaller overloads only wrap one category into a list or set both
 * branch flags to true.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace TeldeNo
{
    public static class Mc_ElementCollector
    {
        /// <summary>
        /// Multi for this and Link
        /// </summary>
        public static List<ElementLink> FilterElementCollector(this ElementLink elink,
            bool IsThisDoc, bool IsLinkDoc,
            Type class_elem, List<BuiltInCategory> bics, bool IsFamily, string FamilyName, bool IsType, string TypeName,
            bool IsModel, string ModelValue, bool IsBoundingBox, double tolerance)
        {
            // Both the this-document and link branches query elink.Document, which is the linked
            // file for an element read through a link; the link pass starts from an empty list.
            List<ElementLink> resultAll = new List<ElementLink>();
            // resultAux holds the survivors and is what the method returns. If neither branch flag
            // is set, it stays empty.
            List<ElementLink> resultAux = new List<ElementLink>();
            FilteredElementCollector collector;
            if (IsThisDoc)
            {
                // Each category gets its own collector, and matches are appended in category
                // order. Every wrapper receives the caller's LinkElement.
                foreach (BuiltInCategory bic in bics)
                {
                    collector = new FilteredElementCollector(elink.Document)
                    .OfCategory(bic)
                    .WhereElementIsNotElementType();
                    foreach (Element elem in collector) { resultAll.Add(new ElementLink(elem) { LinkElement = elink.LinkElement }); }
                }
                // With no filter enabled, the collected list is returned as is, and both variables
                // point to the same list.
                resultAux = resultAll;
                // In this branch a text filter runs only when its flag is set and its value is not
                // null, so a null value switches the filter off.
                if (IsFamily && FamilyName != null)
                {
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        // The family must be a Family, and its FAMILY_NAME_PARAM must equal
                        // FamilyName exactly, case included.
                        if (item.Element.GetElementFam() is Family
                        && item.Element.GetElementFam().get_Parameter(BuiltInParameter.FAMILY_NAME_PARAM).AsString() == FamilyName)
                            resultAux.Add(item);
                    }
                }
                if (IsType && TypeName != null)
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        if (item.Element.GetElementFam().get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM).AsString() == TypeName)
                            resultAux.Add(item);
                    }
                }
                if (IsModel && ModelValue != null)
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        if (item.Element.GetElementFam().get_Parameter(BuiltInParameter.ALL_MODEL_NAME).AsString() == ModelValue)
                            resultAux.Add(item);
                    }
                }

                // A tolerance of 0 turns this size test off. Elements with no bounding box in the
                // active view are dropped, and so are those whose Min-to-Max Distance_t0 is at or
                // below tolerance. With tolerance 0.1, a box measuring 0.05 is dropped.
                // LinkElement must be set, because its document supplies the view.
                if ((IsBoundingBox) && (tolerance != 0))
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        BoundingBoxXYZ bbxyz = item.Element.GetViewBoundingBox(elink.LinkElement.Document.ActiveView);
                        if (!((bbxyz == null) ||
                            bbxyz.Min.Distance_t0(bbxyz.Max) <= tolerance))
                        {
                            resultAux.Add(item);
                        }
                    }
                }
            }
            if (IsLinkDoc)
            {
                // Starting again from an empty list means any result from the first branch is
                // discarded once this branch runs.
                resultAll = new List<ElementLink>();
                foreach (BuiltInCategory bic in bics)
                {
                    collector = new FilteredElementCollector(elink.Document)
                    .OfCategory(bic)
                    .WhereElementIsNotElementType();
                    foreach (Element elem in collector) { resultAll.Add(new ElementLink(elem) { LinkElement = elink.LinkElement }); }
                }
                resultAux = resultAll;
                // These filters check only their flags, so a null name is compared as is. The
                // family test reads ELEM_FAMILY_PARAM rather than FAMILY_NAME_PARAM.
                if (IsFamily)
                {
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        if (item.Element.GetElementFam().get_Parameter(BuiltInParameter.ELEM_FAMILY_PARAM).AsString() == FamilyName)
                            resultAux.Add(item);
                    }
                }
                if (IsType)
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        if (item.Element.GetElementFam().get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM).AsString() == TypeName)
                            resultAux.Add(item);
                    }
                }
                if (IsModel)
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        if (item.Element.GetElementFam().get_Parameter(BuiltInParameter.ALL_MODEL_NAME).AsString() == ModelValue)
                            resultAux.Add(item);
                    }
                }

                if ((IsBoundingBox) && (tolerance != 0))
                {
                    resultAll = resultAux;
                    resultAux = new List<ElementLink>();
                    foreach (ElementLink item in resultAll)
                    {
                        BoundingBoxXYZ bbxyz = item.Element.GetViewBoundingBox(elink.LinkElement.Document.ActiveView);
                        if (!((bbxyz == null) ||
                            bbxyz.Min.Distance_t0(bbxyz.Max) <= tolerance))
                        {
                            resultAux.Add(item);
                        }
                    }
                }
            }
            return resultAux;
        }
        public static List<ElementLink> FilterElementCollector(this ElementLink elink,
            bool IsThisDoc, bool IsLinkDoc,
            Type class_elem, BuiltInCategory bic, bool IsFamily, string FamilyName, bool IsType, string TypeName,
            bool IsModel, string ModelValue, bool IsBoundingBox, double tolerance)
        {
            // Wraps the single category in a one-item list and forwards every other argument
            // unchanged.
            List<BuiltInCategory> bics = new List<BuiltInCategory>();
            bics.Add(bic);
            return elink.FilterElementCollector(IsThisDoc, IsLinkDoc, class_elem, bics, IsFamily, FamilyName, IsType, TypeName, IsModel, ModelValue, IsBoundingBox, tolerance);
        }
        /// <summary>
        /// Simple
        /// </summary>
        public static List<ElementLink> FilterElementCollector(this ElementLink elink,
            Type class_elem, BuiltInCategory bic, bool IsFamily, string FamilyName, bool IsType, string TypeName,
            bool IsModel, string ModelValue, bool IsBoundingBox, double tolerance)
        {
            // Passes true for both branch flags, so the returned list is always the one built by
            // the link-document branch.
            return FilterElementCollector(elink, true, true, class_elem, bic, IsFamily, FamilyName, IsType, TypeName, IsModel, ModelValue, IsBoundingBox, tolerance);
        }
    }
}
