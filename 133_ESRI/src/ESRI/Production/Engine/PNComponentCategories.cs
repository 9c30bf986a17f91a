using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The category ID is read from this Guid attribute through typeof(...).GUID, so this attribute
    /// and the category ID are one value. Changing it creates a new category and leaves classes
    /// registered under the old ID out of it.
    /// </summary>
    [Guid("f1c614b2-f795-44db-b9e6-6ea421cc925d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNDatabaseNodeMenuComponentCategory
    {
        /// <summary>
        /// Set once by the static constructor. Every static member uses it, so it is filled before
        /// Reg, Register or the others can run.
        /// </summary>
        protected static Guid m_guidCATID;
        /// <summary>
        /// The description written next to the category ID by AddComponentCategory.
        /// </summary>
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNDatabaseNodeMenuComponentCategory()
        {
            // Type.GUID returns the value of the Guid attribute on the class, so the category ID
            // always matches the attribute above.
            m_guidCATID = typeof(PNDatabaseNodeMenuComponentCategory).GUID;

            // Only the display text for the category. Renaming it has no effect on the ID.
            m_strName = "PLTS Product Library Database Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            // Runs during COM registration of this assembly. regKey is not used: this adds the
            // category itself, not any class to it. Errors go to the handler rather than out of
            // the registration function.
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            // The counterpart of Reg, run on unregistration. It removes the whole category, not
            // the classes listed under it.
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Add-ins pass this ID when they join or look up the category.
        /// </summary>
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// Called by an add-in's own registration function with its regKey. The key must end in
        /// "{guid}": the last 37 characters are the 36-character GUID plus the closing brace. For a
        /// key ending in "{0a1b2c3d-0000-0000-0000-000000000000}" of length 60, Substring(23, 36)
        /// skips the brace at index 22. A key shorter than 37 characters throws, and a key with a
        /// different ending fails to parse as a Guid. Neither case is caught here.
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Takes the same regKey format as Register. The last 37 characters must be the GUID and
        /// its closing brace.
        /// </summary>
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Called from Reg. Writes this category's ID and name.
        /// </summary>
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        /// <summary>
        /// Called from Unreg. Deletes the category by ID.
        /// </summary>
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// The category ID for database property pages comes from this attribute, as for the database
    /// node menu category.
    /// </summary>
    [Guid("BE06283D-23E3-4190-BFFD-3A774B66F8E0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNDatabasePropertiesComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNDatabasePropertiesComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNDatabasePropertiesComponentCategory).GUID;
            m_strName = "PLTS Product Library Database Properties";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            // regKey is ignored. Only the category is created, and failures go to the handler.
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            // Removes the category itself on unregistration. Failures go to the handler.
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}". A shorter or differently ending
        /// key throws here.
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Same regKey rule as Register: the last 37 characters are the GUID and its closing brace.
        /// </summary>
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the instance node menu category ID.
    /// </summary>
    [Guid("4b3f3445-0982-4b84-8196-f5b6ed464615")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNInstanceNodeMenuComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNInstanceNodeMenuComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNInstanceNodeMenuComponentCategory).GUID;

            m_strName = "PLTS Product Library Instance Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            // Adds the category only. regKey is unused.
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// Extracts the class GUID from the last 37 characters of regKey, dropping the closing
        /// brace.
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Same key-ending rule as Register.
        /// </summary>
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }

    /// <summary>
    /// This attribute is the instance property page category ID.
    /// </summary>
    [Guid("024164D7-D724-4df6-9D2D-9046F8832795")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNInstancePropertiesComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNInstancePropertiesComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNInstancePropertiesComponentCategory).GUID;

            m_strName = "PLTS Product Library Instance Properties";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            // Adds the category only. regKey is unused.
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in "{guid}". The 36 characters before the final brace are parsed.
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Same key-ending rule as Register.
        /// </summary>
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
            
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is on a class that is not marked ComVisible.
    /// </summary>
    [Guid("F3600E1B-EA4D-45e7-81A2-FC508FB07145")]
    internal class PNLineMenuItem : LineMenuItem
    {
        /// <summary>
        /// Draws a two-tone separator across the whole menu item.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Fills the background first so the lines are drawn over it.
            Brush back1 = System.Drawing.SystemBrushes.Menu.Clone() as Brush;
            e.Graphics.FillRectangle(back1, e.Bounds);

            // The dark line is 4 pixels below the item top, for example at y 104 for an item with
            // Bounds.Y of 100. The light line one pixel lower, at y 105, gives the etched look.
            // The lines start at x 0 rather than Bounds.X.
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDarkDark, 0, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Y + 4);
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlLightLight, 0, e.Bounds.Y + 5, e.Bounds.Width, e.Bounds.Y + 5);
        }
    }
    /// <summary>
    /// This attribute is the product node menu category ID.
    /// </summary>
    [Guid("d193bfee-3282-4737-a0be-d2aafe9660c5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNProductNodeMenuComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNProductNodeMenuComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNProductNodeMenuComponentCategory).GUID;

            m_strName = "PLTS Product Library Product Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the product property page category ID.
    /// </summary>
    [Guid("3F46ACD2-8B15-4685-AB1F-2E0AACA60130")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNProductPropertiesComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNProductPropertiesComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNProductPropertiesComponentCategory).GUID;

            m_strName = "PLTS Product Library Product Properties";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the products node category ID. Its name text says menu, but the class name
    /// does not.
    /// </summary>
    [Guid("8509DE2C-5390-45A0-9A03-0075EA5E12F0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNProductsNodeComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNProductsNodeComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNProductsNodeComponentCategory).GUID;

            m_strName = "PLTS Product Library Products Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the series node menu category ID.
    /// </summary>
    [Guid("991ce526-d626-454c-88b4-7462c52f7202")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNSeriesNodeMenuComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNSeriesNodeMenuComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNSeriesNodeMenuComponentCategory).GUID;

            m_strName = "PLTS Product Library Series Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the series property page category ID.
    /// </summary>
    [Guid("DC07FB31-6D8D-4af5-91A8-F10CD78AB136")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNSeriesPropertiesComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNSeriesPropertiesComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNSeriesPropertiesComponentCategory).GUID;

            m_strName = "PLTS Product Library Series Properties";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the solution node menu category ID.
    /// </summary>
    [Guid("b0d1b225-365f-4b27-92a3-43b8b7c21345")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNSolutionNodeMenuComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNSolutionNodeMenuComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNSolutionNodeMenuComponentCategory).GUID;

            m_strName = "PLTS Product Library Solution Node Menu";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
    /// <summary>
    /// This attribute is the solution property page category ID.
    /// </summary>
    [Guid("B369197F-FAA2-46c5-A28D-879C68C4FB9D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PNSolutionPropertiesComponentCategory
    {
        protected static Guid m_guidCATID;
        protected static string m_strName;

        //Use the static constructor to set the category guid
        static PNSolutionPropertiesComponentCategory()
        {
            // Type.GUID is the Guid attribute value, so the ID follows the attribute.
            m_guidCATID = typeof(PNSolutionPropertiesComponentCategory).GUID;

            m_strName = "PLTS Product Library Solution Properties";
        }
        //Register
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                // Call the AddCategory method
                AddCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        //Unregister
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            try
            {
                // Call the RemoveCategory method
                RemoveCategory();
            }
            catch (System.Exception ex)
            {
                //Handle exception here
                PLTSExceptionHandler.HandleException(ex);
            }
        }
        public static Guid GetCatID() { return m_guidCATID; }
        /// <summary>
        /// regKey must end in a 36-character GUID followed by "}".
        /// </summary>
        public static void Register(String regKey)
        {
            // Call the AddClassToComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void UnRegister(String regKey)
        {
            // Call the RemoveClassFromComponentCategory from the CategoryManager class
            System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        public static void AddCategory()
        {
            // Add a new category
            System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        public static void RemoveCategory()
        {
            // Remove a category
            System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
}
