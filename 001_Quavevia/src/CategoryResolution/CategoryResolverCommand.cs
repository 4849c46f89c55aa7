/*
 * Sets the IsVisible parameter of selected key family instances in the active document from each
 * one's HAND and Degrees values, but only when the active view is 3D. Keys are gathered first, the
 * view type is checked next, and all writes then happen inside one manual transaction that is
 * committed at the end. Any exception along the way is logged and turns into Result.Failed; since
 * a started transaction is then disposed without Commit, Revit rolls its changes back.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;
using TeldeNo.Core;
using TeldeNo.Sch;

// ReSharper disable once CheckNamespace
namespace CategoryResolution
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class CategoryResolverCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            // If reading the activation date throws, validation runs before the command goes on.
            try
            {
                object activationDate = Security.Variables.ActivationDate;
            }
            catch ( Exception )
            {
                Security.Validation.Validate();
            }

            try
            {
                Log.Execution( "VisibilityOfElements" );
                Log.Info( 89.2, FileType.ProjectRevit, "VisibilityOfElements [[ ==STARTS== ]]" );
                var doc = commandData.Application.ActiveUIDocument.Document;
                string[] keyRollers = "077383,100430,100641,100642,100644,100645,103978,107138,104438,103980,106112,100431".Split( ',' );
                // Keeps FamilyInstance keys whose family name is in keyRollers, whose name lacks
                // "Main" and whose IsInDoor integer is 0; an element without IsInDoor makes
                // LookupParameter return null and the query throw into the outer catch.
                var keyElements = new FilteredElementCollector( doc )
                                                .OfCategory( BuiltInCategory.OST_SmartKeys )
                                                .OfClass( typeof( FamilyInstance ) )
                                                .Where( x => keyRollers.Contains( ( ( (FamilyInstance)x ).Symbol.FamilyName ) ) )
                                                .Where( x => !x.Name.Contains( "Main" ) )
                                                .Where( x => !Convert.ToBoolean( x.LookupParameter( "IsInDoor" ).AsInteger() ) )
                                                .ToList();

                var viewType = doc.ActiveView.GetType().GetProperty( "ViewType" ).GetValue( doc.ActiveView, null ) as ViewType?;
                // Any view other than 3D ends the command with a message and no changes, still
                // reporting success.
                if( viewType != ViewType.ThreeD )
                {
                    TaskDialog.Show( "QUAVEVIA Revit","Please set View to <3D>." );
                    return Result.Succeeded;
                }

                double bottomDegrees = 145090;// 45/90/90
                // Evaluates to 90 within floating-point rounding, which the 0.001 tolerance below
                // absorbs.
                double rightAngle = System.Math.PI * 90 / 180 * 180 / Math.PI;//Angle 90
                using ( var transaction = new Transaction( doc,"Key Visibility" ) )
                {
                    transaction.Start();

                    foreach ( var keyElement in keyElements )
                    {
                        // Shows one dialog per matching key, so a run over n keys needs n
                        // confirmations.
                        TaskDialog.Show( "KeyId: ","keyId is " + keyElement.Id );
                        if ( keyElement.LookupParameter( "HAND" ).AsString() == "106158" ||
                            keyElement.LookupParameter( "HAND" ).AsString() == "106198" ) //Left & 3D Bottom
                        {
                            // For a Degrees value such as "<90>", the brackets are stripped, 90 is
                            // parsed with invariant culture, |90 − 90| < 0.001 and the key becomes
                            // visible; any other angle hides it, and a non-numeric value throws
                            // into the outer catch.
                            if ( Math.Abs( double.Parse( keyElement.LookupParameter( "Degrees" ).AsString().Replace( "<","" ).Replace( ">","" ), CultureInfo.InvariantCulture ) - rightAngle ) < 0.001 ) //Left angle
                            {
                                keyElement.LookupParameter( "IsVisible" ).Set( 1 );
                            }
                            else
                            {
                                keyElement.LookupParameter( "IsVisible" ).Set( 0 );
                            }
                        }
                        else //RIGHT
                        {
                            // Both "<" and ">" are removed here.
                            if ( Math.Abs( double.Parse( keyElement.LookupParameter( "Degrees" ).AsString().Replace( "<","" ).Replace( ">","" ), CultureInfo.InvariantCulture ) - bottomDegrees ) < 0.001 ) //Right Bottom
                            {
                                // A right-hand key is visible only when its Degrees equals
                                // bottomDegrees; the 90 branch and every other value both set
                                // IsVisible to 0.
                                keyElement.LookupParameter( "IsVisible" ).Set( 1 );
                            }
                            else if ( Math.Abs( double.Parse( keyElement.LookupParameter( "Degrees" ).AsString().Replace( "<","" ).Replace( ">","" ), CultureInfo.InvariantCulture ) - rightAngle ) < 0.001 ) //Right angle
                            {
                                keyElement.LookupParameter( "IsVisible" ).Set( 0 );
                            }
                            else
                            {
                                keyElement.LookupParameter( "IsVisible" ).Set( 0 );
                            }
                        }
                        // Regenerates the document once per key inside the open transaction, not
                        // once before Commit.
                        doc.Regenerate();

                    }

                    transaction.Commit();
                }
                return Result.Succeeded;
            }
            catch ( Exception ex )
            {
                // Logs the full exception text; any transaction started above has already been
                // disposed uncommitted by its using block.
                Log.Error( 0,FileType.ProjectRevit,ex.ToString() );
                return Result.Failed;
            }
        }
    }
}
