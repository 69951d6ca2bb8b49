using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace BloodBank.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(BloodBank.Properties.Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("BloodBank.Properties.Resources", typeof(BloodBank.Properties.Resources).Assembly);
					BloodBank.Properties.Resources.resourceMan = resourceManager;
				}
				return BloodBank.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return BloodBank.Properties.Resources.resourceCulture;
			}
			set
			{
				BloodBank.Properties.Resources.resourceCulture = value;
			}
		}

		internal Resources()
		{
		}

		internal static Bitmap action_edit_small
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("action-edit-small", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap add
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("add", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap blog_post_delete
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("blog_post_delete", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap blog_post_edit
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("blog_post_edit", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap calendar_date
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("calendar_date", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap cancel
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("cancel", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap clock
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("clock", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap computers
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("computers", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap medical
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("medical", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap remove
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("remove", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap search
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("search", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap users
		{
			get
			{
				object obj = BloodBank.Properties.Resources.ResourceManager.GetObject("users", BloodBank.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}
	}
}
