namespace SAP_Template.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Framework")]
	public class FrameworkAppDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public FrameworkAppDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["FrameworkConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public FrameworkAppDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FrameworkAppDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FrameworkAppDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public FrameworkAppDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<TopLevel> TopLevels
		{
			get
			{
				return this.GetTable<TopLevel>();
			}
		}

		public System.Data.Linq.Table<Layout> Layouts
		{
			get
			{
				return this.GetTable<Layout>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TopLevel")]
	public class TopLevel
	{
		
		private int _LayoutId;
		
		private int _ParentId;
		
		private string _Action;
		
		private string _controller;
		
		private string _menuText;
		
		public TopLevel()
		{
  }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL")]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
      this._LayoutId = value;
    }
  }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int NOT NULL")]
		public int ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
      this._ParentId = value;
    }
  }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action", DbType="NVarChar(50)")]
		public string Action
		{
			get
			{
				return this._Action;
			}
			set
			{
				if ((this._Action != value))
				{
      this._Action = value;
    }
  }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_controller", DbType="NVarChar(20)")]
		public string controller
		{
			get
			{
				return this._controller;
			}
			set
			{
				if ((this._controller != value))
				{
      this._controller = value;
    }
  }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_menuText", DbType="NVarChar(50)")]
		public string menuText
		{
			get
			{
				return this._menuText;
			}
			set
			{
				if ((this._menuText != value))
				{
      this._menuText = value;
    }
  }
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Layouts")]
	public class Layout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Action;
		
		private string _controller;
		
		private string _menuText;
		
		private System.DateTime _createdDate;
		
		private string _externalURL;
		
		private int _isActive;
		
		private int _isNode;
		
		private int _LayoutId;
		
		private string _packageName;
		
		private int _ParentId;
		
		private string _roles;
		
		private int _sortorder;
		
		private string _styleName;
		
		private System.DateTime _updatedDate;
		
		public Layout()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action", DbType="NVarChar(50)")]
		public string Action
		{
			get
			{
				return this._Action;
			}
			set
			{
				if ((this._Action != value))
				{
					this.SendPropertyChanging();
					this._Action = value;
					this.SendPropertyChanged("Action");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_controller", DbType="NVarChar(20)")]
		public string controller
		{
			get
			{
				return this._controller;
			}
			set
			{
				if ((this._controller != value))
				{
					this.SendPropertyChanging();
					this._controller = value;
					this.SendPropertyChanged("controller");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_menuText", DbType="NVarChar(50)")]
		public string menuText
		{
			get
			{
				return this._menuText;
			}
			set
			{
				if ((this._menuText != value))
				{
					this.SendPropertyChanging();
					this._menuText = value;
					this.SendPropertyChanged("menuText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createdDate", DbType="DateTime NOT NULL")]
		public System.DateTime createdDate
		{
			get
			{
				return this._createdDate;
			}
			set
			{
				if ((this._createdDate != value))
				{
					this.SendPropertyChanging();
					this._createdDate = value;
					this.SendPropertyChanged("createdDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_externalURL", DbType="NVarChar(500)")]
		public string externalURL
		{
			get
			{
				return this._externalURL;
			}
			set
			{
				if ((this._externalURL != value))
				{
					this.SendPropertyChanging();
					this._externalURL = value;
					this.SendPropertyChanged("externalURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isActive", DbType="Int NOT NULL")]
		public int isActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if ((this._isActive != value))
				{
					this.SendPropertyChanging();
					this._isActive = value;
					this.SendPropertyChanged("isActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isNode", DbType="Int NOT NULL")]
		public int isNode
		{
			get
			{
				return this._isNode;
			}
			set
			{
				if ((this._isNode != value))
				{
					this.SendPropertyChanging();
					this._isNode = value;
					this.SendPropertyChanged("isNode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageName", DbType="NVarChar(10)")]
		public string packageName
		{
			get
			{
				return this._packageName;
			}
			set
			{
				if ((this._packageName != value))
				{
					this.SendPropertyChanging();
					this._packageName = value;
					this.SendPropertyChanged("packageName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int NOT NULL")]
		public int ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_roles", DbType="NVarChar(100)")]
		public string roles
		{
			get
			{
				return this._roles;
			}
			set
			{
				if ((this._roles != value))
				{
					this.SendPropertyChanging();
					this._roles = value;
					this.SendPropertyChanged("roles");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sortorder", DbType="Int NOT NULL")]
		public int sortorder
		{
			get
			{
				return this._sortorder;
			}
			set
			{
				if ((this._sortorder != value))
				{
					this.SendPropertyChanging();
					this._sortorder = value;
					this.SendPropertyChanged("sortorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_styleName", DbType="NVarChar(30)")]
		public string styleName
		{
			get
			{
				return this._styleName;
			}
			set
			{
				if ((this._styleName != value))
				{
					this.SendPropertyChanging();
					this._styleName = value;
					this.SendPropertyChanged("styleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime updatedDate
		{
			get
			{
				return this._updatedDate;
			}
			set
			{
				if ((this._updatedDate != value))
				{
					this.SendPropertyChanging();
					this._updatedDate = value;
					this.SendPropertyChanged("updatedDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
