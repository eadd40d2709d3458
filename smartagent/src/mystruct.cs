/*
 * Declares plain value-type records that group the program's settings and runtime data: product
 * and view options, database and remote-service connections, softphone, screen-pop and web
 * options, agent binding, contacts, calls, colors, fax and web interface settings. None of them
 * has methods or constructors, so callers fill them field by field. Being structs, they are copied
 * on assignment and when passed by value, so a change made to a copy does not reach the stored
 * original.
 */
using System;
using System.Drawing;
namespace smartagent
{
	//系统菜单视图选项
	public struct base_struct {
        /// <summary>
        /// A default instance leaves every string here null and every flag false, so code that
        /// reads it before it is filled sees no product name and every option off.
        /// </summary>
        public string ProductName;
        public string ProductVersion;
        public string CompanyName;
        public string PhoneNo;
        public string WEB;
        public bool runwithboot;
        public bool tasknotify;
        public bool usetasktray;
        public bool onscreendisplay;
        public bool splitonexit;
        public bool minimalview;
        public bool menuview;
        public bool toolbarview;
        public bool bindonboot;
        public bool spyallow;
        public bool changeagentnoallow;
        public bool displayextinfo;
        public bool ontop;
        public bool isadmin;
        public bool lockboard;
        public bool startboard;
        public string password;
        public int userloglevel;
        public string parkno;
        public string defaultpage;
        public string ie_ver;
    }
    
    //mysql数据库设置
   public struct mysql_struct{
        /// <summary>
        /// Has the same connection fields as cti_struct apart from the two log file paths, yet the
        /// two are distinct types and cannot be assigned to each other.
        /// </summary>
        public string ip;
        public int port;
        public string user;
        public string pass;
        public bool filter;
        public bool islogin;
        public int  ctiloglevel;
    }

    
    //远程服务相关设置
    public struct cti_struct {
        public string ip;
        public int port;
        public string user;
        public string pass;
        public bool filter;
        public bool islogin;
        public int ctiloglevel;
        public string ctilogfile;
        public string ctiuserlogfile;
    }

    //iax2软电话设置
    public struct iax2_struct
    {
        public string ip;
        public int port;
        public string user;
        public string pass;
        public string callerid;
        public int codec;
        public int micvolume;
        public int speakervolume;
        public bool micboost;
        public bool ringback;
        public bool autoregister;
        public int inputdevice;
        public int outputdevice;
        public int ringdevice;
        public bool withagent;
        public string extconfigfile;
    }

    //pop弹屏设置
    public struct popscreen_struct
    {
        public bool poppstnin;
        public bool poppstnout;
        public bool popextin;
        public bool popextout;
        public int extlen; 
        public string popappl;
    }

    //网页弹出地址
    public struct popurl_struct
    {
        public string url;
        public string title;
        public string poptype;
    }

    //代理商
    public struct resaler_struct
    {
        public string productname;
        public string productversion;
        public string company;
        public string web;
        public string password;
        public string phoneno;
    }

    //整合弹屏设置
    public struct integrated_struct
    {
        public string url;
        public string urlname;
    }
    //派坐席相关
    public struct agent_struct{
		public string agentno;
		public string deviceno;
		public string dialinterface;
		public string context;
		public string queueno;
		public bool dynamicbind;
		public string outboundcallerid;
		public bool isadded;
		public bool isstatic;
		public bool ispaused;
		public int agentstatus;
		public string binduser;
		public string bindtype;
	}

    //客户视图
    public struct contact_struct{
        public string id;
        public string contactname;
        public string gender;
        public string unitname;
        public string addr;
        public string phone;
        public string email;
        public string remark;
    }

    //通话数据结构
    public struct call_struct{
        public string channel;
        public string bridgechannel;
        /// <summary>
        /// Both DateTime fields are DateTime.MinValue in a default instance, so that value in
        /// answertime does not by itself show that a time was recorded.
        /// </summary>
        public DateTime calltime;
        public DateTime answertime;
        /// <summary>
        /// Unlike calltime and answertime, this time is held as a string, so it must be parsed
        /// before it can be ordered or subtracted as a date.
        /// </summary>
        public string lastcalltime;
        public string callidname;
        public string uniqueID;
        public string bridgeuniqueID;
        public	string did;
        public string callerid;
        public int waittime;
        public int calltype;
        public int devicestate;
        public string queueno;
        public bool isanswered;
    }

    //color struct
    public struct color_struct{
        /// <summary>
        /// A default instance holds Color.Empty in all four fields, which differs from every named
        /// or ARGB color.
        /// </summary>
        public System.Drawing.Color backcolor;
        public System.Drawing.Color usercolor;
        public System.Drawing.Color phonecolor;
        public System.Drawing.Color othcolor;
    }

    //REF STRUCT
    public struct ref_struct{
        /// <summary>
        /// Three numbered slots each for string, int and bool, with no fixed meaning given by the
        /// struct itself.
        /// </summary>
        public string str_val1;
        public string str_val2;
        public string str_val3;
        public int int_val1;
        public int int_val2;
        public int int_val3;
        public bool bool_val1;
        public bool bool_val2;
        public bool bool_val3;
    }

    //关于传真
    public struct fax_struct{
        public int port;
        public string user;
        public string pass;
        public bool useit;
        public bool islogin;
        public int loglevel;
    }

    //web接口设置
    public struct webapi_struct{
        /// <summary>
        /// Like fax_struct this has a useit flag but no port; a default instance has useit false
        /// and all strings null.
        /// </summary>
        public string webkey;
        public string user;
        public string pass;
        public bool useit;
        public string mvbhomepage;
    }
}
