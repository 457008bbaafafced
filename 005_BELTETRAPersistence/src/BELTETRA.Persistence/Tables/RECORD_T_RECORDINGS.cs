/*
 * Maps rows of dbo.RECORD_T_RECORDINGS onto objects for LINQ to SQL. The class implements neither
 * change-notification interface, so setters only store the value. A DataContext therefore detects
 * edits by comparing each tracked object with the copy it kept when the row was read. The columns
 * are a channel id, a call type, string fields named channelnumber, caller, called, ctitasknumber
 * and agentid, three optional timestamps and a file name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RECORD_T_RECORDINGS")]
	public class RECORD_T_RECORDINGS
	{
		/// <summary>
		/// Set by the database. IsDbGenerated keeps this column out of inserts, and AutoSync.Always
		/// reads it back after every insert and update, so any value assigned here is replaced by
		/// the stored one.
		/// </summary>
		private long _internalid;

		private int _channelid;

		private int _calltype;

		private string _channelnumber;

		private string _caller;

		private string _called;

		/// <summary>
		/// Nullable because the DateTime columns allow NULL; starttime, connecttime and endtime may
		/// each be null independently, and nothing here enforces an order among them.
		/// </summary>
		private System.Nullable<System.DateTime> _starttime;

		private System.Nullable<System.DateTime> _connecttime;

		private System.Nullable<System.DateTime> _endtime;

		private string _filename;

		private string _ctitasknumber;

		private string _agentid;

		public RECORD_T_RECORDINGS()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_internalid", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long internalid
		{
			get
			{
				return this._internalid;
			}
			// The equality check skips the write when the value is unchanged; since no events are
			// raised, storing the value is the setter's only effect.
			set
			{
				if ((this._internalid != value))
				{
					this._internalid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_channelid", DbType="Int NOT NULL")]
		public int channelid
		{
			get
			{
				return this._channelid;
			}
			set
			{
				if ((this._channelid != value))
				{
					this._channelid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calltype", DbType="Int NOT NULL")]
		public int calltype
		{
			get
			{
				return this._calltype;
			}
			set
			{
				if ((this._calltype != value))
				{
					this._calltype = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_channelnumber", DbType="VarChar(50)")]
		public string channelnumber
		{
			get
			{
				return this._channelnumber;
			}
			set
			{
				if ((this._channelnumber != value))
				{
					this._channelnumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_caller", DbType="VarChar(50)")]
		public string caller
		{
			get
			{
				return this._caller;
			}
			set
			{
				if ((this._caller != value))
				{
					this._caller = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_called", DbType="VarChar(50)")]
		public string called
		{
			get
			{
				return this._called;
			}
			set
			{
				if ((this._called != value))
				{
					this._called = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_starttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> starttime
		{
			get
			{
				return this._starttime;
			}
			set
			{
				if ((this._starttime != value))
				{
					this._starttime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_connecttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> connecttime
		{
			get
			{
				return this._connecttime;
			}
			set
			{
				if ((this._connecttime != value))
				{
					this._connecttime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endtime", DbType="DateTime")]
		public System.Nullable<System.DateTime> endtime
		{
			get
			{
				return this._endtime;
			}
			set
			{
				if ((this._endtime != value))
				{
					this._endtime = value;
				}
			}
		}

		/// <summary>
		/// The one string column declared NOT NULL with CanBeNull=false. The setter still accepts
		/// null, so a missing filename is only rejected by the database on submit, while the other
		/// strings may stay null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filename", DbType="VarChar(512) NOT NULL", CanBeNull=false)]
		public string filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				if ((this._filename != value))
				{
					this._filename = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctitasknumber", DbType="VarChar(50)")]
		public string ctitasknumber
		{
			get
			{
				return this._ctitasknumber;
			}
			set
			{
				if ((this._ctitasknumber != value))
				{
					this._ctitasknumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_agentid", DbType="VarChar(50)")]
		public string agentid
		{
			get
			{
				return this._agentid;
			}
			set
			{
				if ((this._agentid != value))
				{
					this._agentid = value;
				}
			}
		}
	}
}
