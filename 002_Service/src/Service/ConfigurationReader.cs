using System;
using System.Configuration;

namespace Service
{
    /// <summary>
    /// Class for reading/parsing an XML config section - contains properties which emit collections
    /// (corresponding to XML elements/sections) that are also classes (containing further collections/properties)
    /// </summary>
    public class OperationRequirementsConfigurationSection : ConfigurationSection
    {
        // Property for getting collection of OperationRequirements - relevant XML element should be directly under
        // configSections
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public OperationRequirementsCollection OperationRequirements
        {
            // The empty property name with IsDefaultCollection lets the operation elements sit
            // directly inside the section element, with no wrapping collection element.
            get
            {
                return (OperationRequirementsCollection)this[""];
            }
        }
    }

    /// <summary>
    /// Container for a collection of OperationElements (each of which will contain a collection of RoleElements)
    /// </summary>
    public class OperationRequirementsCollection : ConfigurationElementCollection
    {
        // Should always return a new instance of an Element class
        protected override ConfigurationElement CreateNewElement()
        {
            // Called by the configuration system for every element it reads, so it must return a
            // fresh instance each time.
            return new OperationElement();
        }

        // Return key for a given element instance - can be used to search for a particular element
        protected override Object GetElementKey(ConfigurationElement element)
        {
            // The identifier is the key, so two operation elements with the same identifier are
            // treated as the same entry by the collection.
            return ((OperationElement)element).Identifier;
        }

        // Should return ConfigurationElementCollectionType.BasicMap - default behaviour for collections
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // BasicMap means the file holds plain elements with no add, remove or clear verbs.
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        // Provides the relevant XML element name
        protected override string ElementName
        {
            get
            {
                // Only elements named "operation" are read into this collection.
                return "operation";
            }
        }
    }

    /// <summary>
    /// Identifies the name of a service operation to be protected by role requirements (contained in RolesCollection)
    /// </summary>
    public class OperationElement : ConfigurationElement
    {
        // Property providing the identifier for a service-operation being protected - relevant XML element will
        // have this as a required attribute
        [ConfigurationProperty("identifier", IsKey = true, IsRequired = true)]
        public String Identifier
        {
            // IsRequired makes loading fail when an operation element has no identifier, so the
            // checker never sees a null key from this property.
            get
            {
                return (String)this["identifier"];
            }
            set
            {
                this["identifier"] = value;
            }
        }

        // Property providing collection of roles - will map to sub-elements of the relevant XML element
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public RolesCollection Roles
        {
            // Same default-collection pattern as the section, so role elements sit directly inside
            // each operation element.
            get
            {
                return (RolesCollection)this[""];
            }
        }
    }

    /// <summary>
    /// Container for a collection of RoleElements (each of which maps to a <role>-element in the configuartion file)
    /// </summary>
    public class RolesCollection : ConfigurationElementCollection
    {
        // Should always return a new instance of an Element class
        protected override ConfigurationElement CreateNewElement()
        {
            return new RoleElement();
        }

        // Return key for a given element instance - can be used to search for a particular element
        protected override Object GetElementKey(ConfigurationElement element)
        {
            // The name is the key, so repeated role names under one operation collapse to a single
            // entry.
            return ((RoleElement)element).Name;
        }

        // Should return ConfigurationElementCollectionType.BasicMap - default behaviour for collections
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        // Provides the relevant XML element name
        protected override string ElementName
        {
            get
            {
                // Only child elements named "role" are read as roles.
                return "role";
            }
        }
    }

    /// <summary>
    /// Names one role (a <role>-element in the configuration file) that may call the enclosing operation
    /// </summary>
    public class RoleElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public String Name
        {
            get
            {
                return (String)this["name"];
            }
            set
            {
                this["name"] = value;
            }
        }
    }
}
