/*
 * Declares one COM-visible class per PLTS Product Library component category, each built the same
 * way and differing only in its GUID attribute and display name. A static constructor takes the
 * category ID from the class's own GUID attribute through typeof(...).GUID, so editing that
 * attribute changes the category ID. When the assembly is registered for COM, each
 * ComRegisterFunction creates its category through CategoryManager, and each ComUnregisterFunction
 * deletes it. Other components call Register and UnRegister from their own registration code to
 * add their class to a category or take it out again, passing the registry key from which their
 * class GUID is cut.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
  //
  // Here you can define the component categories that Product Library uses
  //

	// PNClassPropertiesComponentCategory contains the methods to add category for PLTS Product Library Class Properties
	// Each Class node property component may derive from this category to show its properties in the properties sheet
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("16714914-fd70-4805-b912-aab73c075b61")]
  [ComVisible(true)]
	public class PNClassPropertiesComponentCategory
	{
		/// <summary>
		/// Category ID, read from this class's GUID attribute in the static constructor; as a
		/// protected static it is one value shared with any subclass.
		/// </summary>
		protected static Guid m_guidCATID;
		/// <summary>
		/// Display name the category is created under in AddCategory.
		/// </summary>
		protected static string	m_strName;

		/// <summary>
		/// Runs when the assembly is registered for COM; the category's ID comes from the GUID
		/// attribute, not from regKey.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		/// <summary>
		/// Runs when the assembly is unregistered and deletes the whole category.
		/// </summary>
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		/// <summary>
		/// Runs before any static member is used, so m_guidCATID and m_strName are set before Reg,
		/// Register or AddCategory read them.
		/// </summary>
		static PNClassPropertiesComponentCategory() 
		{
			m_guidCATID		= typeof(PNClassPropertiesComponentCategory).GUID;
			m_strName		= "PLTS Product Library Class Properties";
		}
    /// <summary>
    /// Returns the ID fixed in the static constructor.
    /// </summary>
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		/// <summary>
		/// Expects regKey to end with a 36-character GUID and one closing brace, as in the key a
		/// ComRegisterFunction receives, ending in "\CLSID\{" + GUID + "}". Starting at Length-37
		/// skips the final brace and lands on the GUID's first character. A key shorter than 37
		/// characters throws ArgumentOutOfRangeException, and a bad GUID text throws
		/// FormatException; neither is caught here.
		/// </summary>
		public static void Register(string regKey)
		{
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		/// <summary>
		/// Takes the class named in regKey out of this category; the GUID is cut from the key just
		/// as in Register.
		/// </summary>
		public static void UnRegister(string regKey)
		{
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		/// <summary>
		/// Creates the category under m_strName; Reg calls it.
		/// </summary>
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		/// <summary>
		/// Deletes the category itself, not only one class's membership in it.
		/// </summary>
		public static void RemoveCategory()
		{
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	
  // PNCOEditExtensionComponentCategory contains the methods to add category for PLTS Product Library Edit Extension Custom Objects
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("740107df-987a-4854-afac-a39ef06c4113")]
  [ComVisible(true)]
  public class PNCOEditExtensionComponentCategory
  {
    /// <summary>
    /// Each category class declares its own statics, so this ID is separate from the other classes'
    /// values.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Creates the Edit Extension Custom Objects category when the assembly is registered.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // A failure is passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNCOEditExtensionComponentCategory()
    {
      // The category ID equals this class's COM GUID, so it comes from the GUID attribute above.
      m_guidCATID = typeof(PNCOEditExtensionComponentCategory).GUID;
      m_strName = "PLTS Product Library Edit Extension Custom Objects";
    }

    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // The key rule is the same as in PNClassPropertiesComponentCategory.Register: the 36
      // characters before the final brace are parsed as the class GUID.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      // Removes only the class named in regKey; the category and its other members remain.
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      // Called from Unreg; any class still registered in the category loses it as well.
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }
  // PNCOImplementerComponentCategory contains the methods to add category for PLTS Product Library Implementer Custom Objects
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("051e7135-c32f-40d4-9754-ee6c267995a2")]
  [ComVisible(true)]
  public class PNCOImplementerComponentCategory
  {
    /// <summary>
    /// The ID is read from this class's GUID attribute by the static constructor.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Registration of the assembly creates the Implementer Custom Objects category.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    /// <summary>
    /// Unregistration of the assembly removes the category and ignores regKey.
    /// </summary>
    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNCOImplementerComponentCategory()
    {
      // typeof(...).GUID yields the value of the GUID attribute, so the attribute and the category
      // ID can't drift apart.
      m_guidCATID = typeof(PNCOImplementerComponentCategory).GUID;
      m_strName = "PLTS Product Library Implementer Custom Objects";
    }

    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // Needs the registering class's key, ending in its braced CLSID, not this category's key.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category with the name set in the static constructor.
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }
  // PNCOPopulatorComponentCategory contains the methods to add category for PLTS Product Library Populator Custom Objects
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("8c697f98-6770-4b25-8b38-edd67b5eadc0")]
  [ComVisible(true)]
  public class PNCOPopulatorComponentCategory
  {
    /// <summary>
    /// As in the other classes, the category ID is taken from this class's own GUID attribute.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Registers the Populator Custom Objects category with COM.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // Failures are handed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNCOPopulatorComponentCategory()
    {
      // This is the same ID that the ComRegisterFunction creates and that Register adds classes
      // to.
      m_guidCATID = typeof(PNCOPopulatorComponentCategory).GUID;
      m_strName = "PLTS Product Library Populator Custom Objects";
    }

    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // The GUID is taken as the 36 characters that end one position before the end of regKey.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      // The key must have the same form as the one passed to Register, or a different class, or
      // none, is removed.
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      // Removes the whole category, members included.
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }

  }

  // PNCOPublisherComponentCategory contains the methods to add category for PLTS Product Library Publisher Custom Objects
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("291d5731-baed-4068-a8b6-d335f579d5e6")]
  [ComVisible(true)]
  public class PNCOPublisherComponentCategory
  {
    /// <summary>
    /// Publisher category ID, fixed by the static constructor.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Creates the Publisher Custom Objects category during COM registration of the assembly.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    /// <summary>
    /// Deletes the category during COM unregistration; regKey is not read.
    /// </summary>
    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNCOPublisherComponentCategory()
    {
      // The ID comes from the GUID attribute on this class.
      m_guidCATID = typeof(PNCOPublisherComponentCategory).GUID;
      m_strName = "PLTS Product Library Publisher Custom Objects";
    }

    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // The class GUID is cut from the tail of regKey; a key without a trailing "{GUID}" throws
      // here.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category under the name "PLTS Product Library Publisher Custom Objects".
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }

	// PNDatabaseNodeMenuComponentCategory contains the methods to add category for PLTS Product Library Database Node Menu
	// Each Database Node Menu component may derive from this category to appear on Database Node shortcut menu
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("f1c614b2-f795-44db-b9e6-6ea421cc925d")]
  [ComVisible(true)]
	public class PNDatabaseNodeMenuComponentCategory
	{
		/// <summary>
		/// Database Node Menu category ID, taken from this class's GUID attribute.
		/// </summary>
		protected static Guid m_guidCATID;
		protected static string	m_strName;

		/// <summary>
		/// COM registration creates the Database Node Menu category.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of propagating.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		static PNDatabaseNodeMenuComponentCategory() 
		{
			// Reading the GUID attribute here means the ID is known before Reg or Register runs.
			m_guidCATID		= typeof(PNDatabaseNodeMenuComponentCategory).GUID;
			m_strName		= "PLTS Product Library Database Node Menu";
		}
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		public static void Register(string regKey)
		{
			// Adds the class named at the end of regKey to the Database Node Menu category,
			// cutting the GUID as in the other Register methods.
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void UnRegister(string regKey)
		{
			// Reverses Register for the same key.
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		public static void RemoveCategory()
		{
			// Deletes the category along with its memberships.
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	
 
	// PNInstanceNodeMenuComponentCategory contains the methods to add category for PLTS Product Library Instance Node Menu
	// Each Instance Node Menu component may derive from this category to appear on Instance Node shortcut menu
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("4b3f3445-0982-4b84-8196-f5b6ed464615")]
  [ComVisible(true)]
	public class PNInstanceNodeMenuComponentCategory
	{
		/// <summary>
		/// Instance Node Menu category ID, set once by the static constructor.
		/// </summary>
		protected static Guid m_guidCATID;
		protected static string	m_strName;

		/// <summary>
		/// Creates the Instance Node Menu category when the assembly is registered.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		static PNInstanceNodeMenuComponentCategory() 
		{
			// The category ID is the COM GUID of this class.
			m_guidCATID		= typeof(PNInstanceNodeMenuComponentCategory).GUID;
			m_strName		= "PLTS Product Library Instance Node Menu";
		}
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		public static void Register(string regKey)
		{
			// regKey must end in a braced 36-character GUID; for a key of length 60, the GUID is
			// characters 23 to 58 and the brace is character 59.
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void UnRegister(string regKey)
		{
			// Uses the same cut as Register, so both must receive keys of the same form.
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		public static void RemoveCategory()
		{
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	

 
  // PNInstancePropertiesComponentCategory contains the methods to add category for PLTS Product Library Instance Properties
  // Each Instance property may derive from this category to show its properties in the properties sheet
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("024164D7-D724-4df6-9D2D-9046F8832795")]
  [ComVisible(true)]
  public class PNInstancePropertiesComponentCategory
  {
    /// <summary>
    /// Instance Properties category ID, taken from the GUID attribute.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// COM registration creates the Instance Properties category.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // Failures are passed to PLTSExceptionHandler instead of propagating.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNInstancePropertiesComponentCategory()
    {
      // The value is read from the class's GUID attribute, so it is fixed before any static member
      // runs.
      m_guidCATID = typeof(PNInstancePropertiesComponentCategory).GUID;
      m_strName = "PLTS Product Library Instance Properties";
    }
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // A bad or short key throws out of this method, because nothing here catches it.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category under the Instance Properties name.
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }
 
 
  // PNProductNodeMenuComponentCategory contains the methods to add category for PLTS Product Library Product Node Menu
	// Each Product Node Menu component may derive from this category to appear on Product Children Node shortcut menu
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("d193bfee-3282-4737-a0be-d2aafe9660c5")]
  [ComVisible(true)]
	public class PNProductNodeMenuComponentCategory
	{
		/// <summary>
		/// Product Node Menu category ID, set by the static constructor.
		/// </summary>
		protected static Guid m_guidCATID;
		protected static string	m_strName;

		/// <summary>
		/// Creates the Product Node Menu category during registration.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		static PNProductNodeMenuComponentCategory() 
		{
			// The GUID attribute of this class becomes the category ID.
			m_guidCATID		= typeof(PNProductNodeMenuComponentCategory).GUID;
			m_strName		= "PLTS Product Library Product Node Menu";
		}
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		public static void Register(string regKey)
		{
			// Adds the class whose CLSID ends regKey to the Product Node Menu category.
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void UnRegister(string regKey)
		{
			// Removes that class again, with the GUID cut from regKey as in Register.
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		public static void RemoveCategory()
		{
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	

 
  // PNProductPropertiesComponentCategory contains the methods to add category for PLTS Product Library Product Properties
  // Each Product property may derive from this category to show its properties in the properties sheet
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("3F46ACD2-8B15-4685-AB1F-2E0AACA60130")]
  [ComVisible(true)]
  public class PNProductPropertiesComponentCategory
  {
    /// <summary>
    /// Product Properties category ID, read from the GUID attribute.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Creates the Product Properties category when the assembly is registered.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNProductPropertiesComponentCategory()
    {
      // The ID matches the GUID attribute on this class.
      m_guidCATID = typeof(PNProductPropertiesComponentCategory).GUID;
      m_strName = "PLTS Product Library Product Properties";
    }
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // Parses the 36 characters just before regKey's final character as the class GUID.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category with its Product Properties name.
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }

	// PNSeriesNodeMenuComponentCategory contains the methods to add category for PLTS Product Library Series Node Menu
	// Each Series Node Menu component may derive from this category to appear on a Series Node shortcut menu
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("991ce526-d626-454c-88b4-7462c52f7202")]
  [ComVisible(true)]
	public class PNSeriesNodeMenuComponentCategory
	{
		/// <summary>
		/// Series Node Menu category ID, taken from the class's GUID attribute.
		/// </summary>
		protected static Guid m_guidCATID;
		protected static string	m_strName;

		/// <summary>
		/// Creates the Series Node Menu category at COM registration.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of propagating.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		static PNSeriesNodeMenuComponentCategory() 
		{
			// The category ID is this class's own COM GUID.
			m_guidCATID		= typeof(PNSeriesNodeMenuComponentCategory).GUID;
			m_strName		= "PLTS Product Library Series Node Menu";
		}
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		public static void Register(string regKey)
		{
			// Adds the class named by the braced GUID at the end of regKey to the category.
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void UnRegister(string regKey)
		{
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		public static void RemoveCategory()
		{
			// Deletes the Series Node Menu category and its memberships.
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	

 
  // PNSeriesPropertiesComponentCategory contains the methods to add category for PLTS Product Library Series Properties
  // Each Series property may derive from this category to show its properties in the properties sheet
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("DC07FB31-6D8D-4af5-91A8-F10CD78AB136")]
  [ComVisible(true)]
  public class PNSeriesPropertiesComponentCategory
  {
    /// <summary>
    /// Series Properties category ID, set from the GUID attribute.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Creates the Series Properties category when the assembly is registered.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNSeriesPropertiesComponentCategory()
    {
      // The GUID attribute is the single source of this category's ID.
      m_guidCATID = typeof(PNSeriesPropertiesComponentCategory).GUID;
      m_strName = "PLTS Product Library Series Properties";
    }
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // The key must end with "{" + 36-character GUID + "}"; any other ending fails in Substring
      // or in the Guid constructor.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category with the Series Properties name.
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }
 
  // PNSolutionNodeMenuComponentCategory contains the methods to add category for PLTS Product Library Solution Node Menu
	// Each Solution Node Menu component may derive from this category to appear on a Solution Node shortcut menu
	[ClassInterface(ClassInterfaceType.None)]
  [Guid("b0d1b225-365f-4b27-92a3-43b8b7c21345")]
  [ComVisible(true)]
	public class PNSolutionNodeMenuComponentCategory
	{
		/// <summary>
		/// Solution Node Menu category ID, set by the static constructor.
		/// </summary>
		protected static Guid m_guidCATID;
		protected static string	m_strName;

		/// <summary>
		/// Creates the Solution Node Menu category when the assembly is registered.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey) 
		{
			try
			{
				AddCategory();
			}
			catch(Exception e)
			{
        // Failures are passed to PLTSExceptionHandler instead of propagating.
        PLTSExceptionHandler.HandleException(e);
			}
		}
		
		[ComUnregisterFunction]
		private static void Unreg(string regKey) 
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception e)
			{
        PLTSExceptionHandler.HandleException(e);
			}
		}

		static PNSolutionNodeMenuComponentCategory() 
		{
			// Taken from the GUID attribute, like every other category in this file.
			m_guidCATID		= typeof(PNSolutionNodeMenuComponentCategory).GUID;
			m_strName		= "PLTS Product Library Solution Node Menu";
		}
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

		public static void Register(string regKey)
		{
			// Adds the class whose GUID ends regKey to the Solution Node Menu category.
			CategoryManager.AddClassToComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void UnRegister(string regKey)
		{
			// Removes that class again, cutting its GUID in the same way.
			CategoryManager.RemoveClassFromComponentCategory( new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID );
		}
		public static void AddCategory()
		{
			CategoryManager.AddComponentCategory( m_guidCATID, m_strName );
		}
		public static void RemoveCategory()
		{
			CategoryManager.RemoveComponentCategory( m_guidCATID );
		}
	}	

  // PNSolutionPropertiesComponentCategory contains the methods to add category for PLTS Product Library Solution Properties
  // Each Solution property may derive from this category to show its properties in the properties sheet
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("B369197F-FAA2-46c5-A28D-879C68C4FB9D")]
  [ComVisible(true)]
  public class PNSolutionPropertiesComponentCategory
  {
    /// <summary>
    /// Solution Properties category ID, read from the GUID attribute.
    /// </summary>
    protected static Guid m_guidCATID;
    protected static string m_strName;

    /// <summary>
    /// Creates the Solution Properties category at COM registration.
    /// </summary>
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      try
      {
        AddCategory();
      }
      catch (Exception e)
      {
        // Failures are passed to PLTSExceptionHandler instead of being rethrown here.
        PLTSExceptionHandler.HandleException(e);
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      try
      {
        RemoveCategory();
      }
      catch (Exception e)
      {
        PLTSExceptionHandler.HandleException(e);
      }
    }

    static PNSolutionPropertiesComponentCategory()
    {
      // The category ID follows the GUID attribute on this class.
      m_guidCATID = typeof(PNSolutionPropertiesComponentCategory).GUID;
      m_strName = "PLTS Product Library Solution Properties";
    }
    public static System.Guid GetCatID()
    {
      return m_guidCATID;
    }

    public static void Register(string regKey)
    {
      // Cuts the class GUID from the tail of regKey as in the other Register methods and adds that
      // class to this category.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void UnRegister(string regKey)
    {
      // Takes the class out of the category again, parsing the same tail of regKey.
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }
    public static void AddCategory()
    {
      // Creates the category with its Solution Properties name.
      CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
    }
    public static void RemoveCategory()
    {
      // Deletes the category along with all of its memberships.
      CategoryManager.RemoveComponentCategory(m_guidCATID);
    }
  }
}
