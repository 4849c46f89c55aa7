/*
 * Holds the settings for one plugin parameter definition: name, GUID, target built-in category and
 * its category set, data type, parameter group, and flags for isInstance, user modification,
 * hiding when empty, visibility and varying across groups. Every constructor overload chains into
 * the ten-argument constructor, which fills omitted settings with fixed defaults and generates a
 * GUID when none is passed. Apart from trimming the name and deriving Cats from the category at
 * construction, the properties are plain read-write storage. Editing one property later does not
 * update related ones. The static Create and Delete methods take lists of these objects together
 * with a transaction flag.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public class McParameter
    {
        string _name;
        /// <summary>
        /// Set at construction. Overloads without a Guid argument call Guid.NewGuid(), so two
        /// objects built with the same name through those overloads still carry different GUIDs.
        /// Pass the GUID explicitly when the same identity is needed again.
        /// </summary>
        public Guid _Guid { get; set; }


        string _toolTip;

        /// <summary>
        /// The shared parameter element this parameter was found as (ParameterHelper's binding
        /// reports read it).
        /// </summary>
        public SharedParameterElement Parameter { get; set; }

        public string ToolTip
        {
            get
            {
                return _toolTip == null ? null : _toolTip;
            }
            set
            {
                _toolTip = value;
            }
        }

        bool _visible;

        /// <summary>
        /// The setter stores the value as given. Only the ten-argument constructor trims
        /// surrounding whitespace, so a name assigned here keeps its spaces.
        /// </summary>
        public string Name
        {
            get { return _name; }

            set { _name = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        bool _isInstance;



        public bool isInstance
        {
            get
            {
                return _isInstance;
            }
            set
            {
                _isInstance = value;
            }
        }

        BuiltInParameterGroup _group;

        public BuiltInParameterGroup Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        bool _userModifiable;

        public bool UserModifiable
        {
            get
            {
                return _userModifiable;
            }
            set
            {
                _userModifiable = value;
            }
        }

        /// <summary>
        /// Starts as true, but every constructor overwrites it. The value is true unless an
        /// overload that takes hideWhenNoValue passes something else.
        /// </summary>
        bool _hideWhenNoValue = true;

        public bool HideWhenNoValue
        {
            get
            {
                return _hideWhenNoValue;
            }
            set
            {
                _hideWhenNoValue = value;
            }
        }

        /// <summary>
        /// No constructor sets this, so it stays false until VariesAcrossGroups is assigned.
        /// </summary>
        bool _variesAcrossGroup = false;

        public bool VariesAcrossGroups
        {
            get
            {
                return _variesAcrossGroup;
            }
            set
            {
                _variesAcrossGroup = value;
            }
        }

        ParameterType _type;

        public ParameterType TypeParam
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        CategorySet _cats;

        public CategorySet Cats
        {
            get
            {
                return _cats;
            }
            set
            {
                _cats = value;
            }
        }

        /// <summary>
        /// No constructor assigns Cat, so it is null until set.
        /// </summary>
        Category _cat;
        public Category Cat
        {
            get
            {
                return _cat;
            }
            set
            {
                _cat = value;
            }
        }

        BuiltInCategory _bic;

        public BuiltInCategory BuiltInCategory
        {
            get
            {
                return _bic;
            }
            set
            {
                _bic = value;
            }
        }

        /// <summary>
        /// name, ParameterType - дефолтные значения плагина: visible, isInstance=true, visible, group=PG_TEXT, modifiable=true, tooltip=null
        /// </summary>
        public McParameter(string name, BuiltInCategory bic) : this(name, Guid.NewGuid(), bic, ParameterType.Text, true, BuiltInParameterGroup.PG_TEXT, true, true, null, true)
        { }

        /// <summary>
        /// Shorthand overloads give unspecified settings these values: isInstance true, group
        /// PG_TEXT, userModifiable true, hideWhenNoValue true, toolTip null and visible true. Each
        /// form appears once with a generated GUID and once with a GUID supplied by the caller.
        /// </summary>
        public McParameter(string name, BuiltInCategory bic, ParameterType partype) : this(name, Guid.NewGuid(), bic, partype, true, BuiltInParameterGroup.PG_TEXT, true, true, null, true)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype) : this(name, guid, bic, partype, true, BuiltInParameterGroup.PG_TEXT, true, true, null, true)
        { }

        public McParameter(string name, BuiltInCategory bic, ParameterType partype, bool userModifiable) : this(name, Guid.NewGuid(), bic, partype, true, BuiltInParameterGroup.PG_TEXT, userModifiable, true, null, true)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, bool userModifiable) : this(name, guid, bic, partype, true, BuiltInParameterGroup.PG_TEXT, userModifiable, true, null, true)
        { }

        /// <summary>
        /// From here on the caller chooses more of the settings, and any setting left out still
        /// takes the default listed above.
        /// </summary>
        public McParameter(string name, BuiltInCategory bic, ParameterType partype, BuiltInParameterGroup group, bool userModifiable) : this(name, Guid.NewGuid(), bic, partype, true, group, userModifiable, true, null, true)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, BuiltInParameterGroup group, bool userModifiable) : this(name, guid, bic, partype, true, group, userModifiable, true, null, true)
        { }

        /// <summary>
        /// These four overloads take toolTip before an optional visible flag and keep
        /// hideWhenNoValue true. Example: new McParameter("Mark", bic, ParameterType.Text, false,
        /// BuiltInParameterGroup.PG_DATA, true, "tip") yields isInstance false, group PG_DATA,
        /// userModifiable true, hideWhenNoValue true, toolTip "tip" and visible true.
        /// </summary>
        public McParameter(string name, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip) : this(name, Guid.NewGuid(), bic, partype, _isInstance, group, userModifiable, true, toolTip, true)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip) : this(name, guid, bic, partype, _isInstance, group, userModifiable, true, toolTip, true)
        { }

        public McParameter(string name, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip, bool visible) : this(name, Guid.NewGuid(), bic, partype, _isInstance, group, userModifiable, true, toolTip, visible)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip, bool visible) : this(name, guid, bic, partype, _isInstance, group, userModifiable, true, toolTip, visible)
        { }

        /// <summary>
        /// These overloads put hideWhenNoValue before toolTip. The compiler picks the overload from
        /// the argument types: a trailing bool placed before the tooltip string sets
        /// hideWhenNoValue, and one placed after it sets visible.
        /// </summary>
        public McParameter(string name, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, bool hideWhenNoValue, string toolTip) : this(name, Guid.NewGuid(), bic, partype, _isInstance, group, userModifiable, hideWhenNoValue, toolTip, true)
        { }

        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, bool hideWhenNoValue, string toolTip) : this(name, guid, bic, partype, _isInstance, group, userModifiable, hideWhenNoValue, toolTip, true)
        { }

        public McParameter(string name, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, bool hideWhenNoValue, string toolTip, bool visible) : this(name, Guid.NewGuid(), bic, partype, _isInstance, group, userModifiable, hideWhenNoValue, toolTip, visible)
        { }

        /// <summary>
        /// Only this constructor assigns fields; every other overload forwards here.
        /// </summary>
        public McParameter(string name, Guid guid, BuiltInCategory bic, ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, bool hideWhenNoValue, string toolTip, bool visible)
        {
            // TrimStart().TrimEnd() removes leading and trailing whitespace, so "  Mark " becomes
            // "Mark". A null name throws a NullReferenceException at this point.
            _name = name.TrimStart().TrimEnd();
            _Guid = guid;
            BuiltInCategory = bic;
            // Cats is computed once from bic through the GetCategorySet extension. Assigning
            // BuiltInCategory or Cat afterwards leaves it unchanged, so set Cats as well when
            // changing a parameter's category.
            Cats = bic.GetCategorySet();
            this._isInstance = _isInstance;
            TypeParam = partype;
            Group = group;
            _userModifiable = userModifiable;
            _hideWhenNoValue = hideWhenNoValue;
            _toolTip = toolTip;
            _visible = visible;
        }

        /// <summary>
        /// Создает список параметров за раз, ускоряя процесс добавления параметров в семейство за счет единоразового запуска транзакции
        /// </summary>
        /// <param name="lst_pars">Лист параметров</param>
        public static void Create(List<McParameter> lst_pars, bool isUsedTransaction)
        {
            return;
        }

        public static void Create(List<McParameter> lst_pars, List<Category> cats, bool isUsedTransaction)
        {
            return;
        }

        public static void Delete(List<McParameter> parameters, bool isUsedTransaction)
        {
            return;
        }
    }
}
