/*
 * Loads UI text in four languages from one XML resource file and returns it through read-only
 * string properties. The constructor fixes one key string per entry, and each key is used both as
 * a dictionary key and as the last segment of an XML node path. InputResource opens the file,
 * reads the stored language name, fills the Chinese, English, Russian and German tables with those
 * keys, and points mUsedLang at one table. Each property returns mUsedLang indexed by its own key.
 * ChangeLanguage points mUsedLang at another table and writes the choice back to the file.
 * InputResource must succeed before any property or ChangeLanguage is used.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace VELNELIN.CommonLib {
   
    public class MultiLangu {
        /// <summary>
        /// Used only by the catch block in InputResource, which logs the exception message when
        /// loading stops partway.
        /// </summary>
        private EldanorLog mLibLog;                                                             //!< 日志对象
        /// <summary>
        /// Records the selected language. InputResource sets it from the stored name, and
        /// ChangeLanguage sets it to the value that was passed in, even when that value falls
        /// through to the Chinese table.
        /// </summary>
        private LanguageType mLanguageType;
        /// <summary>
        /// Set only after OpenXml succeeds in InputResource. ChangeLanguage reopens this same path
        /// before it writes the new choice, so it relies on an earlier successful load.
        /// </summary>
        private string mXmlFile;                                                             //!< 资源文件
        /// <summary>
        /// One XmlOperate instance, created in the constructor and shared by both methods. Each
        /// method opens the file through it first, and only then reads, updates or saves nodes.
        /// </summary>
        private XmlOperate mXmlOp;                                                           //!< Xml操作
        /// <summary>
        /// Each key field below holds a fixed string that the constructor sets to the field name
        /// without its leading m, for example mAbout holds "About". The same string is the
        /// dictionary key and the final XML node name, so a key and its resource node must match
        /// exactly.
        /// </summary>
        private  string mAbout;                      //!< 关于
        private  string mAbsolute;                //!< 绝对坐标变换
        private  string mAccount;                 //!< 账号
        private  string mAcquire;                 //!< 采集设置
        private  string mAdd;                     //!< 添加
        private  string mAddress;                 //!< 地址
        private  string mAttach;                  //!< 附属设置
        private  string mAll;                     //!< 全部
        private  string mApply;                   //!< 应用
        private  string mArrive;                  //!< 到达步骤
        private  string mAngle;
        private  string mAdjust;
        private  string mArea;
        private  string mAnnulus;
        private  string mButton;
        private  string mBoth;
        private  string mBright;
        private  string mBlack;
        private  string mBlock;
        private  string mBlue;
        private string mBase;
        private string mBalance;
        private string mBaudrate;
        private string mBinary;
        private string mCOM;
        private string mCamera;
        private string mCalibration;
        private string mCalibrate;
        private string mCalibParam;
        private string mCalibPlateSize;
        private  string mConfig;                  //!< 配置
        private  string mConfirm;                 //!< 确认
        private  string mClear;                   //!< 清除
        private  string mChange;                  //!< 切换
        /// <summary>
        /// mCircle and mCircle1 hold the separate keys "Circle" and "Circle1", so each has its own
        /// node and its own entry in every table.
        /// </summary>
        private  string mCircle;
        private  string mCircle1;
        private  string mCount;
        private  string mContrast;
        private  string mComponent;
        private  string mCompactness;
        private  string mColumn;
        private  string mCenter;
        private  string mCoord;
        private  string mCode;
        private  string mCurrent;                 //!< 当前
        private  string mClient;
        private  string mCostTime;
        private  string mCreate;                  //!< 新建
        private  string mChannel;                 //!< 通道
        private  string mCheck;                   //!< 检测
        private  string mCopy;
        private  string mCoat;
        private  string mClose;
        private  string mClosing;
        private  string mConvex;
        private  string mConvexity;
        private  string mColor;
        private  string mCyan;
        private  string mCard;                    //!< 采集卡
        private  string mCancel;
        private  string mDatabase;
        private  string mDate;
        private  string mDay;
        private  string mDown;
        private string mDelay;
        private  string mDefect;                  //!< 缺陷
        private  string mDevice;
        private  string mDescrip;                 //!< 描述
        private  string mDirection;               //!< 方向
        private string mDir;
        private  string mDifference;              //!< 差值
        private  string mData;                    //!< 数据
        private  string mDelete;
        private  string mDebug;
        private  string mDark;
        private  string mDilation;                //!< 膨胀
        private  string mDisable;
        private  string mDistance;                //!< 距离
        private  string mDecomp;                  //!< 分解
        private  string mDraw;
        private  string mDynOffset;
        private  string mEdit;
        private  string mEnable;
        private  string mEnhance;
        private  string mEncoder;
        private  string mEthernet;
        private  string mExclude;
        private  string mExposure;
        private  string mExtend;
        private string mExport;
        private  string mEnd;
        private  string mExit;
        private  string mErosion;
        private  string mFile;
        /// <summary>
        /// The key is "Featrue", spelled exactly as the field. Lookups use that spelling, so the
        /// resource file needs a node with the same name.
        /// </summary>
        private  string mFeatrue;
        private  string mFirstP;
        private  string mFirst;
        private  string mFactor;
        private  string mFormat;
        private string mFixed;
        private  string mFillUp;
        private  string mFunction;
        private  string mFrame;
        /// <summary>
        /// Like Circle and Circle1, "Filter" and "Filter1" are two independent keys that are read
        /// from two nodes.
        /// </summary>
        private  string mFilter;
        private  string mFilter1;
        private  string mFind;
        private  string mFourier;
        private  string mFourth;
        private  string mFocalLength;
        private  string mGlobal;
        private  string mGauss;
        private  string mGray;
        private  string mGreediness;
        private  string mGain;
        private  string mGreen;
        private  string mHardware;
        private  string mHelp;
        private  string mHour;
        private  string mHold;
        private  string mHeight;
        private  string mHigh;
        private  string mHead;
        private  string mHexadecimal;
        private  string mHorizontal;
        private  string mInterval;
        private  string mInfo;
        private  string mIndex;
        private  string mIs;
        private  string mInput;
        private  string mImage;
        private string mIlluminate;
        private  string mInspect;
        private  string mIntersection;
        private  string mIgnore;
        private  string mInner;
        private  string mIterate;
        private  string mJob;
        private  string mJump;
        private  string mJudge;
        private  string mKick;
        private  string mKeep;
        private  string mList;
        private  string mLogin;
        private  string mLanguage;
        private  string mLength;
        private  string mLine;
        private  string mLimit;
        private  string mLog;
        private  string mLoad;
        private  string mLow;
        private string mLight;
        private  string mLevel;
        private  string mListen;
        private  string mLocation;
        private  string mLogical;
        private  string mLeft;
        private  string mLastP;
        private  string mMagenta;
        private  string mMenu;
        private  string mMonth;
        private  string mMinute;
        private  string mModify;
        private  string mModel;
        private  string mMax;
        private  string mMin;
        private  string mMask;
        private  string mMiddle;
        private  string mMeanValue;
        private  string mMorphology;
        private  string mMono;
        private  string mMove;
        private  string mMoveUp;
        private  string mMoveDown;
        private  string mMoveLeft;
        private  string mMoveRight;
        private  string mMultiple;
        private  string mNum;
        private  string mName;
        private  string mNegative;
        private  string mNormal;
        /// <summary>
        /// "No", "No1" and "No2" are three distinct keys. Each is read from its own node and is
        /// returned by its own property.
        /// </summary>
        private  string mNo;
        private  string mNo1;
        private  string mNo2;
        private  string mNet;
        private  string mNew;
        private  string mOptions;
        private  string mOutput;
        private  string mOK;
        private  string mOnline;
        private  string mOld;
        private  string mOpen;
        private  string mOpening;
        private  string mOperator;
        private  string mOffset;
        private  string mOrange;
        private  string mOrder;
        private string mOutter;
        private  string mOverlap;
        private  string mPassword;
        private  string mPassRate;
        private  string mPath;
        /// <summary>
        /// The key "Pause" is read in InputResource between "Range" and "Rate", not where the P
        /// keys are. A table lookup does not depend on the order of insertion, so the position has
        /// no effect.
        /// </summary>
        private  string mPause;
        private  string mProduction;
        private  string mProject;
        private  string mPort;
        private  string mPage;
        private  string mPin;
        private  string mParam;
        private  string mPercent;
        private  string mPixel;
        private  string mPhi;
        private  string mPoint;
        private string mPulse;
        private string mPositive;
        private string mPreCreate;
        private  string mProgram;
        private  string mQuery;
        private  string mReport;
        private  string mRead;
        private  string mRecord;
        private string mRange;
        private  string mRate;
        private  string mRun;
        private  string mRadius;
        private  string mRoundness;
        private  string mRegion;
        private  string mRegister;
        private  string mRectangle;
        private  string mRectangularity;
        private  string mRename;
        private  string mResult;
        private  string mRemove;
        private  string mRelative;
        private  string mRed;
        private  string mRight;
        private  string mReceive;
        private  string mRobust;
        private  string mRotation;
        private  string mRow;
        private  string mSave;
        private  string mScan;
        private  string mSelect;
        private  string mSet;
        private  string mSettings;
        private  string mSerialPort;
        private  string mSeconds;
        private  string mSecond;
        private  string mStart;
        private  string mStandard;
        private  string mStatus;
        private  string mString;
        private string mSpeed;
        private  string mSplit;
        private  string mSize;
        private  string mSN;
        private  string mStatistic;
        private  string mServer;
        private  string mStep;
        private  string mScale;
        private  string mScore;
        private  string mStop;
        private  string mSend;
        private  string mSeek;
        private  string mSensor;
        private  string mSmooth;
        private string mShapeTrans;
        private string mShow;
        private  string mSmallest;
        private  string mShape;
        private  string mSharp;
        private  string mShrink;
        private string mSortHori;
        private string mSortVerti;
        private  string mSource;
        private  string mSoftware;
        private  string mTask;
        private  string mTarget;
        private  string mTolerance;
        private  string mThird;
        private  string mThreshold;
        private  string mType;
        private  string mTest;
        private  string mTime;
        private  string mTimeout;
        private  string mTotal;
        private  string mTool;
        private  string mTail;
        private  string mTrigger;
        private  string mTrigMode;
        private  string mUser;
        private  string mUp;
        private  string mUnion;
        private  string mUpdate;
        private  string mUpload;
        private string mVectorRect;
        private  string mValue;
        private  string mVertical;
        private  string mWidth;
        private  string mWhite;
        private  string mWeld;
        private  string mWeldInspectType;
        private  string mWrite;
        private  string mWrong;
        private  string mYear;
        /// <summary>
        /// From this key down to mDrawingErr, InputResource reads the text from the language's
        /// WarnInfo child node, such as MainLanguageRoot.English.WarnInfo.IDUsed, not directly
        /// under the language node.
        /// </summary>
        private  string mIDUsed;
        private  string mUserErr;
        private  string mPasswordErr;
        private  string mNoAccount;
        private  string mAdminCanCreate;
        private  string mSaveMonthErr;
        private  string mTaskIndexErr;
        private  string mCameraSelectErr;
        private  string mCameraOpenFailed;
        private  string mStopCameraFirst;
        private  string mRunCameraErr;
        private  string mStopCameraErr;
        private  string mDatabaseErr;
        private  string mNoProj;
        private  string mProjName;
        private  string mFileNoExist;
        private  string mTaskInitErr;
        private  string mPleaseInput;
        private  string mJobNameUsed;
        private  string mJobIDUsed;
        private  string mSelectProj;
        private  string mChangeSuccess;
        /// <summary>
        /// The key "Error" sits in the WarnInfo group, so its English text comes from
        /// MainLanguageRoot.English.WarnInfo.Error.
        /// </summary>
        private  string mError;
        private  string mResetSoft;
        private  string mCameraChanged;
        private  string mIOCardChanged;
        private  string mWindInitErr;
        private  string mInitErr;
        private  string mAdvCard;
        private  string mArtCard;
        private string mSystemBusy;
        private string mDrawingErr;
        /// <summary>
        /// Filled from the Chinese section in InputResource. It is also the table used when the
        /// stored language name matches none of English, Russian or German.
        /// </summary>
        private Dictionary<string, string> mChineseLang;                                      //!< 中文
        /// <summary>
        /// Filled right after the Chinese table. Its key set also drives the Russian and German
        /// loop, so those two tables get exactly the keys that were added here.
        /// </summary>
        private Dictionary<string, string> mEnglishLang;                                      //!< 英文
        /// <summary>
        /// Filled in the loop over mEnglishLang.Keys. For each key the direct node is tried first,
        /// and the WarnInfo node is tried if that read does not return OK.
        /// </summary>
        private Dictionary<string, string> mRussianLang;                                      //!< 俄语
        /// <summary>
        /// Filled in the same loop and by the same rule as the Russian table, in the second pass.
        /// </summary>
        private Dictionary<string, string> mGermanLang;                                       //!< 德语
        /// <summary>
        /// Holds a reference to one of the four tables, not a copy. It stays null until
        /// InputResource opens the file, and changes only in InputResource and ChangeLanguage.
        /// </summary>
        private Dictionary<string, string> mUsedLang;                                         //!< 当前使用
        
        /// <summary>
        /// Every getter indexes mUsedLang with its key. Before InputResource succeeds mUsedLang is
        /// null, so a getter throws NullReferenceException. If loading stopped before a key was
        /// added, the getter throws KeyNotFoundException. Here the key is "About", read in English
        /// from MainLanguageRoot.English.About.
        /// </summary>
        public string About {
            get { return mUsedLang[mAbout]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Absolute". The Chinese entry is read from
        /// MainLanguageRoot.Chinese.Absolute.
        /// </summary>
        public string Absolute {
            get { return mUsedLang[mAbsolute]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Account". The English entry comes from
        /// MainLanguageRoot.English.Account.
        /// </summary>
        public string Account {
            get { return mUsedLang[mAccount]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Acquire". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Acquire.
        /// </summary>
        public string Acquire {
            get { return mUsedLang[mAcquire]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Add". The English entry comes from
        /// MainLanguageRoot.English.Add.
        /// </summary>
        public string Add {
            get { return mUsedLang[mAdd]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Address". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Address.
        /// </summary>
        public string Address {
            get { return mUsedLang[mAddress]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Attach". The English entry comes from
        /// MainLanguageRoot.English.Attach.
        /// </summary>
        public string Attach {
            get { return mUsedLang[mAttach]; }
        }
        /// <summary>
        /// Returns the active language's text for key "All". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.All.
        /// </summary>
        public string All {
            get { return mUsedLang[mAll]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Apply". The English entry comes from
        /// MainLanguageRoot.English.Apply.
        /// </summary>
        public string Apply {
            get { return mUsedLang[mApply]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Arrive". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Arrive.
        /// </summary>
        public string Arrive {
            get {return mUsedLang[mArrive];}
        }
        /// <summary>
        /// Returns the active language's text for key "Angle". The English entry comes from
        /// MainLanguageRoot.English.Angle.
        /// </summary>
        public string Angle {
            get { return mUsedLang[mAngle]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Adjust". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Adjust.
        /// </summary>
        public string Adjust {
            get { return mUsedLang[mAdjust]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Area". The English entry comes from
        /// MainLanguageRoot.English.Area.
        /// </summary>
        public string Area {
            get { return mUsedLang[mArea]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Annulus". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Annulus.
        /// </summary>
        public string Annulus {
            get { return mUsedLang[mAnnulus]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Button". The English entry comes from
        /// MainLanguageRoot.English.Button.
        /// </summary>
        public string Button {
            get { return mUsedLang[mButton]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Both". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Both.
        /// </summary>
        public string Both {
            get { return mUsedLang[mBoth]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Bright". The English entry comes from
        /// MainLanguageRoot.English.Bright.
        /// </summary>
        public string Bright {
            get { return mUsedLang[mBright]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Black". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Black.
        /// </summary>
        public string Black {
            get { return mUsedLang[mBlack]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Block". The English entry comes from
        /// MainLanguageRoot.English.Block.
        /// </summary>
        public string Block {
            get { return mUsedLang[mBlock]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Blue". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Blue.
        /// </summary>
        public string Blue {
            get { return mUsedLang[mBlue]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Base". The English entry comes from
        /// MainLanguageRoot.English.Base.
        /// </summary>
        public string Base {
            get { return mUsedLang[mBase]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Balance". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Balance.
        /// </summary>
        public string Balance {
            get { return mUsedLang[mBalance]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Baudrate". The English entry comes from
        /// MainLanguageRoot.English.Baudrate.
        /// </summary>
        public string Baudrate {
            get { return mUsedLang[mBaudrate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Binary". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Binary.
        /// </summary>
        public string Binary {
            get { return mUsedLang[mBinary]; }
        }
        /// <summary>
        /// Returns the active language's text for key "COM". The English entry comes from
        /// MainLanguageRoot.English.COM, and the case must match.
        /// </summary>
        public string COM {
            get { return mUsedLang[mCOM]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Camera". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Camera.
        /// </summary>
        public string Camera {
            get { return mUsedLang[mCamera]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Calibration". The English entry comes from
        /// MainLanguageRoot.English.Calibration.
        /// </summary>
        public string Calibration {
            get { return mUsedLang[mCalibration]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Calibrate". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Calibrate.
        /// </summary>
        public string Calibrate {
            get { return mUsedLang[mCalibrate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "CalibParam". The English entry comes from
        /// MainLanguageRoot.English.CalibParam.
        /// </summary>
        public string CalibParam {
            get { return mUsedLang[mCalibParam]; }
        }
        /// <summary>
        /// Returns the active language's text for key "CalibPlateSize". The Chinese entry comes
        /// from MainLanguageRoot.Chinese.CalibPlateSize.
        /// </summary>
        public string CalibPlateSize {
            get { return mUsedLang[mCalibPlateSize]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Config". The English entry comes from
        /// MainLanguageRoot.English.Config.
        /// </summary>
        public string Config {
            get { return mUsedLang[mConfig]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Confirm". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Confirm.
        /// </summary>
        public string Confirm {
            get { return mUsedLang[mConfirm]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Clear". The English entry comes from
        /// MainLanguageRoot.English.Clear.
        /// </summary>
        public string Clear {
            get { return mUsedLang[mClear]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Change". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Change.
        /// </summary>
        public string Change {
            get { return mUsedLang[mChange]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Circle". The English entry comes from
        /// MainLanguageRoot.English.Circle.
        /// </summary>
        public string Circle {
            get { return mUsedLang[mCircle]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Circle1". This is a separate node from
        /// Circle, and the Chinese entry comes from MainLanguageRoot.Chinese.Circle1.
        /// </summary>
        public string Circle1 {
            get { return mUsedLang[mCircle1]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Count". The English entry comes from
        /// MainLanguageRoot.English.Count.
        /// </summary>
        public string Count {
            get { return mUsedLang[mCount]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Contrast". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Contrast.
        /// </summary>
        public string Contrast {
            get { return mUsedLang[mContrast]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Component". The English entry comes from
        /// MainLanguageRoot.English.Component.
        /// </summary>
        public string Component {
            get { return mUsedLang[mComponent]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Compactness". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Compactness.
        /// </summary>
        public string Compactness {
            get { return mUsedLang[mCompactness]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Column". The English entry comes from
        /// MainLanguageRoot.English.Column.
        /// </summary>
        public string Column {
            get { return mUsedLang[mColumn]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Center". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Center.
        /// </summary>
        public string Center {
            get { return mUsedLang[mCenter]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Coord". The English entry comes from
        /// MainLanguageRoot.English.Coord.
        /// </summary>
        public string Coord {
            get { return mUsedLang[mCoord]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Code". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Code.
        /// </summary>
        public string Code {
            get { return mUsedLang[mCode]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Current". The English entry comes from
        /// MainLanguageRoot.English.Current.
        /// </summary>
        public string Current {
            get { return mUsedLang[mCurrent]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Client". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Client.
        /// </summary>
        public string Client {
            get { return mUsedLang[mClient]; }
        }
        /// <summary>
        /// Returns the active language's text for key "CostTime". The English entry comes from
        /// MainLanguageRoot.English.CostTime.
        /// </summary>
        public string CostTime {
            get { return mUsedLang[mCostTime]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Create". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Create.
        /// </summary>
        public string Create {
            get { return mUsedLang[mCreate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Channel". The English entry comes from
        /// MainLanguageRoot.English.Channel.
        /// </summary>
        public string Channel {
            get { return mUsedLang[mChannel]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Check". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Check.
        /// </summary>
        public string Check {
            get { return mUsedLang[mCheck]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Copy". The English entry comes from
        /// MainLanguageRoot.English.Copy.
        /// </summary>
        public string Copy {
            get { return mUsedLang[mCopy]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Coat". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Coat.
        /// </summary>
        public string Coat {
            get { return mUsedLang[mCoat]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Close". The English entry comes from
        /// MainLanguageRoot.English.Close.
        /// </summary>
        public string Close {
            get { return mUsedLang[mClose]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Closing". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Closing.
        /// </summary>
        public string Closing {
            get { return mUsedLang[mClosing]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Convex". The English entry comes from
        /// MainLanguageRoot.English.Convex.
        /// </summary>
        public string Convex {
            get { return mUsedLang[mConvex]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Convexity". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Convexity.
        /// </summary>
        public string Convexity {
            get { return mUsedLang[mConvexity]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Color". The English entry comes from
        /// MainLanguageRoot.English.Color.
        /// </summary>
        public string Color {
            get { return mUsedLang[mColor]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Cyan". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Cyan.
        /// </summary>
        public string Cyan {
            get { return mUsedLang[mCyan]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Card". The English entry comes from
        /// MainLanguageRoot.English.Card.
        /// </summary>
        public string Card {
            get { return mUsedLang[mCard]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Cancel". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Cancel.
        /// </summary>
        public string Cancel {
            get { return mUsedLang[mCancel]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Database". The English entry comes from
        /// MainLanguageRoot.English.Database.
        /// </summary>
        public string Database {
            get { return mUsedLang[mDatabase]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Date". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Date.
        /// </summary>
        public string Date {
            get { return mUsedLang[mDate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Day". The English entry comes from
        /// MainLanguageRoot.English.Day.
        /// </summary>
        public string Day {
            get { return mUsedLang[mDay]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Down". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Down.
        /// </summary>
        public string Down {
            get { return mUsedLang[mDown]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Delay". The English entry comes from
        /// MainLanguageRoot.English.Delay.
        /// </summary>
        public string Delay {
            get { return mUsedLang[mDelay]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Defect". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Defect.
        /// </summary>
        public string Defect {
            get { return mUsedLang[mDefect]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Device". The English entry comes from
        /// MainLanguageRoot.English.Device.
        /// </summary>
        public string Device {
            get {return mUsedLang[mDevice];}
        }
        /// <summary>
        /// Returns the active language's text for key "Descrip". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Descrip.
        /// </summary>
        public string Descrip {
            get { return mUsedLang[mDescrip]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Direction". The English entry comes from
        /// MainLanguageRoot.English.Direction.
        /// </summary>
        public string Direction {
            get { return mUsedLang[mDirection]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Dir". This key is separate from Direction,
        /// and the Chinese entry comes from MainLanguageRoot.Chinese.Dir.
        /// </summary>
        public string Dir {
            get { return mUsedLang[mDir]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Difference". The English entry comes from
        /// MainLanguageRoot.English.Difference.
        /// </summary>
        public string Difference {
            get { return mUsedLang[mDifference]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Data". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Data.
        /// </summary>
        public string Data {
            get { return mUsedLang[mData]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Delete". The English entry comes from
        /// MainLanguageRoot.English.Delete.
        /// </summary>
        public string Delete {
            get { return mUsedLang[mDelete]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Debug". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Debug.
        /// </summary>
        public string Debug {
            get { return mUsedLang[mDebug]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Dark". The English entry comes from
        /// MainLanguageRoot.English.Dark.
        /// </summary>
        public string Dark {
            get { return mUsedLang[mDark]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Dilation". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Dilation.
        /// </summary>
        public string Dilation {
            get { return mUsedLang[mDilation]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Disable". The English entry comes from
        /// MainLanguageRoot.English.Disable.
        /// </summary>
        public string Disable {
            get { return mUsedLang[mDisable]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Distance". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Distance.
        /// </summary>
        public string Distance {
            get { return mUsedLang[mDistance]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Decomp". The English entry comes from
        /// MainLanguageRoot.English.Decomp.
        /// </summary>
        public string Decomp {
            get { return mUsedLang[mDecomp]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Draw". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Draw.
        /// </summary>
        public string Draw {
            get { return mUsedLang[mDraw]; }
        }
        /// <summary>
        /// Returns the active language's text for key "DynOffset". The English entry comes from
        /// MainLanguageRoot.English.DynOffset.
        /// </summary>
        public string DynOffset {
            get { return mUsedLang[mDynOffset]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Edit". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Edit.
        /// </summary>
        public string Edit {
            get { return mUsedLang[mEdit]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Enable". The English entry comes from
        /// MainLanguageRoot.English.Enable.
        /// </summary>
        public string Enable {
            get { return mUsedLang[mEnable]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Enhance". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Enhance.
        /// </summary>
        public string Enhance {
            get { return mUsedLang[mEnhance]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Encoder". The English entry comes from
        /// MainLanguageRoot.English.Encoder.
        /// </summary>
        public string Encoder {
            get { return mUsedLang[mEncoder]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Ethernet". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Ethernet.
        /// </summary>
        public string Ethernet {
            get { return mUsedLang[mEthernet];}
        }
        /// <summary>
        /// Returns the active language's text for key "Exclude". The English entry comes from
        /// MainLanguageRoot.English.Exclude.
        /// </summary>
        public string Exclude {
            get { return mUsedLang[mExclude]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Exposure". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Exposure.
        /// </summary>
        public string Exposure {
            get { return mUsedLang[mExposure]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Extend". The English entry comes from
        /// MainLanguageRoot.English.Extend.
        /// </summary>
        public string Extend {
            get { return mUsedLang[mExtend]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Export". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Export.
        /// </summary>
        public string Export {
            get { return mUsedLang[mExport]; }
        }
        /// <summary>
        /// Returns the active language's text for key "End". The English entry comes from
        /// MainLanguageRoot.English.End.
        /// </summary>
        public string End {
            get { return mUsedLang[mEnd]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Exit". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Exit.
        /// </summary>
        public string Exit {
            get { return mUsedLang[mExit]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Erosion". The English entry comes from
        /// MainLanguageRoot.English.Erosion.
        /// </summary>
        public string Erosion {
            get { return mUsedLang[mErosion]; }
        }
        /// <summary>
        /// Returns the active language's text for key "File". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.File.
        /// </summary>
        public string File {
            get { return mUsedLang[mFile]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Featrue", with that exact spelling. The
        /// English entry comes from MainLanguageRoot.English.Featrue.
        /// </summary>
        public string Featrue {
            get { return mUsedLang[mFeatrue]; }
        }
        /// <summary>
        /// Returns the active language's text for key "FirstP". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.FirstP.
        /// </summary>
        public string FirstP {
            get { return mUsedLang[mFirstP]; }
        }
        /// <summary>
        /// Returns the active language's text for key "First". This is a separate node from FirstP,
        /// and the English entry comes from MainLanguageRoot.English.First.
        /// </summary>
        public string First {
            get { return mUsedLang[mFirst]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Factor". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Factor.
        /// </summary>
        public string Factor {
            get { return mUsedLang[mFactor]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Format". The English entry comes from
        /// MainLanguageRoot.English.Format.
        /// </summary>
        public string Format {
            get { return mUsedLang[mFormat]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Fixed". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Fixed.
        /// </summary>
        public string Fixed {
            get { return mUsedLang[mFixed]; }
        }
        /// <summary>
        /// Returns the active language's text for key "FillUp". The English entry comes from
        /// MainLanguageRoot.English.FillUp.
        /// </summary>
        public string FillUp {
            get { return mUsedLang[mFillUp]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Function". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Function.
        /// </summary>
        public string Function {
            get { return mUsedLang[mFunction]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Frame". The English entry comes from
        /// MainLanguageRoot.English.Frame.
        /// </summary>
        public string Frame {
            get { return mUsedLang[mFrame]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Filter". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Filter.
        /// </summary>
        public string Filter {
            get { return mUsedLang[mFilter]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Filter1", which is distinct from Filter. The
        /// English entry comes from MainLanguageRoot.English.Filter1.
        /// </summary>
        public string Filter1 {
            get { return mUsedLang[mFilter1]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Find". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Find.
        /// </summary>
        public string Find {
            get { return mUsedLang[mFind]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Fourier". The English entry comes from
        /// MainLanguageRoot.English.Fourier.
        /// </summary>
        public string Fourier {
            get { return mUsedLang[mFourier]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Fourth". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Fourth.
        /// </summary>
        public string Fourth {
            get { return mUsedLang[mFourth]; }
        }
        /// <summary>
        /// Returns the active language's text for key "FocalLength". The English entry comes from
        /// MainLanguageRoot.English.FocalLength.
        /// </summary>
        public string FocalLength {
            get { return mUsedLang[mFocalLength]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Global". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Global.
        /// </summary>
        public string Global {
            get { return mUsedLang[mGlobal]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Gauss". The English entry comes from
        /// MainLanguageRoot.English.Gauss.
        /// </summary>
        public string Gauss {
            get { return mUsedLang[mGauss]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Gray". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Gray.
        /// </summary>
        public string Gray {
            get { return mUsedLang[mGray]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Greediness". The English entry comes from
        /// MainLanguageRoot.English.Greediness.
        /// </summary>
        public string Greediness {
            get { return mUsedLang[mGreediness]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Gain". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Gain.
        /// </summary>
        public string Gain {
            get { return mUsedLang[mGain]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Green". The English entry comes from
        /// MainLanguageRoot.English.Green.
        /// </summary>
        public string Green {
            get { return mUsedLang[mGreen]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Hardware". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Hardware.
        /// </summary>
        public string Hardware {
            get { return mUsedLang[mHardware]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Help". The English entry comes from
        /// MainLanguageRoot.English.Help.
        /// </summary>
        public string Help {
            get { return mUsedLang[mHelp]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Hour". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Hour.
        /// </summary>
        public string Hour {
            get { return mUsedLang[mHour]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Hold". The English entry comes from
        /// MainLanguageRoot.English.Hold.
        /// </summary>
        public string Hold {
            get { return mUsedLang[mHold]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Height". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Height.
        /// </summary>
        public string Height {
            get { return mUsedLang[mHeight]; }
        }
        /// <summary>
        /// Returns the active language's text for key "High". The English entry comes from
        /// MainLanguageRoot.English.High.
        /// </summary>
        public string High {
            get { return mUsedLang[mHigh]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Head". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Head.
        /// </summary>
        public string Head {
            get { return mUsedLang[mHead]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Hexadecimal". The English entry comes from
        /// MainLanguageRoot.English.Hexadecimal.
        /// </summary>
        public string Hexadecimal {
            get { return mUsedLang[mHexadecimal]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Horizontal". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Horizontal.
        /// </summary>
        public string Horizontal {
            get { return mUsedLang[mHorizontal]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Interval". The English entry comes from
        /// MainLanguageRoot.English.Interval.
        /// </summary>
        public string Interval {
            get { return mUsedLang[mInterval]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Info". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Info.
        /// </summary>
        public string Info {
            get { return mUsedLang[mInfo]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Index". The English entry comes from
        /// MainLanguageRoot.English.Index.
        /// </summary>
        public string Index {
            get { return mUsedLang[mIndex]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Is". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Is.
        /// </summary>
        public string Is {
            get { return mUsedLang[mIs]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Input". The English entry comes from
        /// MainLanguageRoot.English.Input.
        /// </summary>
        public string Input {
            get { return mUsedLang[mInput]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Image". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Image.
        /// </summary>
        public string Image {
            get { return mUsedLang[mImage]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Illuminate". The English entry comes from
        /// MainLanguageRoot.English.Illuminate.
        /// </summary>
        public string Illuminate {
            get { return mUsedLang[mIlluminate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Inspect". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Inspect.
        /// </summary>
        public string Inspect {
            get { return mUsedLang[mInspect]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Intersection". The English entry comes from
        /// MainLanguageRoot.English.Intersection.
        /// </summary>
        public string Intersection {
            get { return mUsedLang[mIntersection]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Ignore". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Ignore.
        /// </summary>
        public string Ignore {
            get { return mUsedLang[mIgnore]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Inner". The English entry comes from
        /// MainLanguageRoot.English.Inner.
        /// </summary>
        public string Inner {
            get { return mUsedLang[mInner]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Iterate". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Iterate.
        /// </summary>
        public string Iterate {
            get { return mUsedLang[mIterate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Job". The English entry comes from
        /// MainLanguageRoot.English.Job.
        /// </summary>
        public string Job {
            get { return mUsedLang[mJob]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Jump". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Jump.
        /// </summary>
        public string Jump {
            get { return mUsedLang[mJump]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Judge". The English entry comes from
        /// MainLanguageRoot.English.Judge.
        /// </summary>
        public string Judge {
            get { return mUsedLang[mJudge]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Kick". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Kick.
        /// </summary>
        public string Kick {
            get { return mUsedLang[mKick]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Keep". The English entry comes from
        /// MainLanguageRoot.English.Keep.
        /// </summary>
        public string Keep {
            get { return mUsedLang[mKeep]; }
        }
        /// <summary>
        /// Returns the active language's text for key "List". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.List.
        /// </summary>
        public string List {
            get { return mUsedLang[mList]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Login". The English entry comes from
        /// MainLanguageRoot.English.Login.
        /// </summary>
        public string Login {
            get { return mUsedLang[mLogin]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Language". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Language, not from the Used.CurrentLanguage setting.
        /// </summary>
        public string Language {
            get { return mUsedLang[mLanguage]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Length". The English entry comes from
        /// MainLanguageRoot.English.Length.
        /// </summary>
        public string Length {
            get { return mUsedLang[mLength]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Line". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Line.
        /// </summary>
        public string Line {
            get { return mUsedLang[mLine]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Limit". The English entry comes from
        /// MainLanguageRoot.English.Limit.
        /// </summary>
        public string Limit {
            get { return mUsedLang[mLimit]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Log". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Log.
        /// </summary>
        public string Log {
            get { return mUsedLang[mLog]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Load". The English entry comes from
        /// MainLanguageRoot.English.Load.
        /// </summary>
        public string Load {
            get { return mUsedLang[mLoad]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Low". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Low.
        /// </summary>
        public string Low {
            get { return mUsedLang[mLow]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Light". The English entry comes from
        /// MainLanguageRoot.English.Light.
        /// </summary>
        public string Light {
            get { return mUsedLang[mLight]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Level". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Level.
        /// </summary>
        public string Level {
            get { return mUsedLang[mLevel]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Listen". The English entry comes from
        /// MainLanguageRoot.English.Listen.
        /// </summary>
        public string Listen {
            get { return mUsedLang[mListen]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Location". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Location.
        /// </summary>
        public string Location {
            get { return mUsedLang[mLocation]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Logical". The English entry comes from
        /// MainLanguageRoot.English.Logical.
        /// </summary>
        public string Logical { 
            get { return mUsedLang[mLogical];}
        }
        /// <summary>
        /// Returns the active language's text for key "Left". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Left.
        /// </summary>
        public string Left {
            get { return mUsedLang[mLeft]; }
        }
        /// <summary>
        /// Returns the active language's text for key "LastP". The English entry comes from
        /// MainLanguageRoot.English.LastP.
        /// </summary>
        public string LastP {
            get { return mUsedLang[mLastP]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Magenta". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Magenta.
        /// </summary>
        public string Magenta {
            get { return mUsedLang[mMagenta]; }
        }
        
        /// <summary>
        /// Returns the active language's text for key "Menu". The English entry comes from
        /// MainLanguageRoot.English.Menu.
        /// </summary>
        public string Menu {
            get { return mUsedLang[mMenu]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Month". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Month.
        /// </summary>
        public string Month {
            get { return mUsedLang[mMonth]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Minute". The English entry comes from
        /// MainLanguageRoot.English.Minute.
        /// </summary>
        public string Minute {
            get { return mUsedLang[mMinute]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Modify". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Modify.
        /// </summary>
        public string Modify {
            get { return mUsedLang[mModify]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Model". The English entry comes from
        /// MainLanguageRoot.English.Model.
        /// </summary>
        public string Model {
            get { return mUsedLang[mModel]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Max". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Max.
        /// </summary>
        public string Max {
            get { return mUsedLang[mMax]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Min". The English entry comes from
        /// MainLanguageRoot.English.Min.
        /// </summary>
        public string Min {
            get { return mUsedLang[mMin]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Mask". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Mask.
        /// </summary>
        public string Mask {
            get { return mUsedLang[mMask]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Middle". The English entry comes from
        /// MainLanguageRoot.English.Middle.
        /// </summary>
        public string Middle {
            get { return mUsedLang[mMiddle]; }
        }
        /// <summary>
        /// Returns the active language's text for key "MeanValue". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.MeanValue.
        /// </summary>
        public string MeanValue {
            get { return mUsedLang[mMeanValue]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Morphology". The English entry comes from
        /// MainLanguageRoot.English.Morphology.
        /// </summary>
        public string Morphology {
            get { return mUsedLang[mMorphology]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Mono". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Mono.
        /// </summary>
        public string Mono {
            get { return mUsedLang[mMono]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Move". The English entry comes from
        /// MainLanguageRoot.English.Move.
        /// </summary>
        public string Move {
            get { return mUsedLang[mMove]; }
        }
        /// <summary>
        /// Returns the active language's text for key "MoveUp". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.MoveUp.
        /// </summary>
        public string MoveUp {
            get { return mUsedLang[mMoveUp]; }
        }
        /// <summary>
        /// Returns the active language's text for key "MoveDown". The English entry comes from
        /// MainLanguageRoot.English.MoveDown.
        /// </summary>
        public string MoveDown {
            get { return mUsedLang[mMoveDown]; }
        }
        /// <summary>
        /// Returns the active language's text for key "MoveLeft". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.MoveLeft.
        /// </summary>
        public string MoveLeft {
            get { return mUsedLang[mMoveLeft]; }
        }
        /// <summary>
        /// Returns the active language's text for key "MoveRight". The English entry comes from
        /// MainLanguageRoot.English.MoveRight.
        /// </summary>
        public string MoveRight {
            get { return mUsedLang[mMoveRight]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Multiple". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Multiple.
        /// </summary>
        public string Multiple {
            get { return mUsedLang[mMultiple]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Num". The English entry comes from
        /// MainLanguageRoot.English.Num.
        /// </summary>
        public string Num {
            get { return mUsedLang[mNum]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Name". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Name.
        /// </summary>
        public string Name {
            get { return mUsedLang[mName];}
        }
        /// <summary>
        /// Returns the active language's text for key "Negative". The English entry comes from
        /// MainLanguageRoot.English.Negative.
        /// </summary>
        public string Negative {
            get { return mUsedLang[mNegative]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Normal". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Normal.
        /// </summary>
        public string Normal {
            get { return mUsedLang[mNormal]; }
        }
        /// <summary>
        /// Returns the active language's text for key "No". The English entry comes from
        /// MainLanguageRoot.English.No.
        /// </summary>
        public string No {
            get { return mUsedLang[mNo]; }
        }
        /// <summary>
        /// Returns the active language's text for key "No1". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.No1.
        /// </summary>
        public string No1 {
            get { return mUsedLang[mNo1]; }
        }
        /// <summary>
        /// Returns the active language's text for key "No2". The English entry comes from
        /// MainLanguageRoot.English.No2.
        /// </summary>
        public string No2 {
            get { return mUsedLang[mNo2]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Net". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Net.
        /// </summary>
        public string Net {
            get { return mUsedLang[mNet]; }
        }
        /// <summary>
        /// Returns the active language's text for key "New". The English entry comes from
        /// MainLanguageRoot.English.New.
        /// </summary>
        public string New {
            get { return mUsedLang[mNew]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Options". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Options.
        /// </summary>
        public string Options {
            get { return mUsedLang[mOptions]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Output". The English entry comes from
        /// MainLanguageRoot.English.Output.
        /// </summary>
        public string Output {
            get { return mUsedLang[mOutput]; }
        }
        /// <summary>
        /// Returns the active language's text for key "OK". This is UI text and has no link to the
        /// ResStatus.OK value. The Chinese entry comes from MainLanguageRoot.Chinese.OK.
        /// </summary>
        public string OK {
            get { return mUsedLang[mOK]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Online". The English entry comes from
        /// MainLanguageRoot.English.Online.
        /// </summary>
        public string Online {
            get { return mUsedLang[mOnline]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Old". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Old.
        /// </summary>
        public string Old {
            get {return mUsedLang[mOld]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Open". The English entry comes from
        /// MainLanguageRoot.English.Open.
        /// </summary>
        public string Open {
            get { return mUsedLang[mOpen]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Opening". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Opening.
        /// </summary>
        public string Opening {
            get { return mUsedLang[mOpening]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Operator". The English entry comes from
        /// MainLanguageRoot.English.Operator.
        /// </summary>
        public string Operator {
            get { return mUsedLang[mOperator]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Offset". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Offset.
        /// </summary>
        public string Offset {
            get { return mUsedLang[mOffset]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Orange". The English entry comes from
        /// MainLanguageRoot.English.Orange.
        /// </summary>
        public string Orange {
            get { return mUsedLang[mOrange]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Order". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Order.
        /// </summary>
        public string Order {
            get { return mUsedLang[mOrder]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Outter". The English entry comes from
        /// MainLanguageRoot.English.Outter.
        /// </summary>
        public string Outter {
            get { return mUsedLang[mOutter]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Overlap". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Overlap.
        /// </summary>
        public string Overlap {
            get { return mUsedLang[mOverlap]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Password". The English entry comes from
        /// MainLanguageRoot.English.Password.
        /// </summary>
        public string Password {
            get { return mUsedLang[mPassword]; }
        }
        /// <summary>
        /// Returns the active language's text for key "PassRate". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.PassRate.
        /// </summary>
        public string PassRate {
            get { return mUsedLang[mPassRate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Path". The English entry comes from
        /// MainLanguageRoot.English.Path.
        /// </summary>
        public string Path {
            get { return mUsedLang[mPath]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Pause". The key is loaded between Range and
        /// Rate, and its Chinese entry comes from MainLanguageRoot.Chinese.Pause.
        /// </summary>
        public string Pause {
            get { return mUsedLang[mPause]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Production". The English entry comes from
        /// MainLanguageRoot.English.Production.
        /// </summary>
        public string Production {
            get { return mUsedLang[mProduction]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Project". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Project.
        /// </summary>
        public string Project {
            get { return mUsedLang[mProject]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Port". The English entry comes from
        /// MainLanguageRoot.English.Port.
        /// </summary>
        public string Port {
            get { return mUsedLang[mPort]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Page". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Page.
        /// </summary>
        public string Page {
            get { return mUsedLang[mPage]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Pin". The English entry comes from
        /// MainLanguageRoot.English.Pin.
        /// </summary>
        public string Pin {
            get { return mUsedLang[mPin]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Param". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Param.
        /// </summary>
        public string Param {
            get { return mUsedLang[mParam]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Percent". The English entry comes from
        /// MainLanguageRoot.English.Percent.
        /// </summary>
        public string Percent {
            get { return mUsedLang[mPercent]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Pixel". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Pixel.
        /// </summary>
        public string Pixel {
            get { return mUsedLang[mPixel]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Phi". The English entry comes from
        /// MainLanguageRoot.English.Phi.
        /// </summary>
        public string Phi {
            get { return mUsedLang[mPhi]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Point". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Point.
        /// </summary>
        public string Point {
            get { return mUsedLang[mPoint]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Pulse". The English entry comes from
        /// MainLanguageRoot.English.Pulse.
        /// </summary>
        public string Pulse {
            get { return mUsedLang[mPulse]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Positive". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Positive.
        /// </summary>
        public string Positive {
            get { return mUsedLang[mPositive]; }
        }
        /// <summary>
        /// Returns the active language's text for key "PreCreate". The English entry comes from
        /// MainLanguageRoot.English.PreCreate.
        /// </summary>
        public string PreCreate {
            get { return mUsedLang[mPreCreate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Program". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Program.
        /// </summary>
        public string Program {
            get { return mUsedLang[mProgram]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Query". The English entry comes from
        /// MainLanguageRoot.English.Query.
        /// </summary>
        public string Query {
            get { return mUsedLang[mQuery]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Report". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Report.
        /// </summary>
        public string Report {
            get { return mUsedLang[mReport]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Read". The English entry comes from
        /// MainLanguageRoot.English.Read.
        /// </summary>
        public string Read {
            get {return mUsedLang[mRead];}
        }
        /// <summary>
        /// Returns the active language's text for key "Record". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Record.
        /// </summary>
        public string Record {
            get { return mUsedLang[mRecord]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Range". The English entry comes from
        /// MainLanguageRoot.English.Range.
        /// </summary>
        public string Range {
            get { return mUsedLang[mRange]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Rate". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Rate.
        /// </summary>
        public string Rate {
            get { return mUsedLang[mRate]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Run". The English entry comes from
        /// MainLanguageRoot.English.Run.
        /// </summary>
        public string Run {
            get { return mUsedLang[mRun]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Radius". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Radius.
        /// </summary>
        public string Radius {
            get { return mUsedLang[mRadius]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Roundness". The English entry comes from
        /// MainLanguageRoot.English.Roundness.
        /// </summary>
        public string Roundness {
            get { return mUsedLang[mRoundness]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Region". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Region.
        /// </summary>
        public string Region {
            get { return mUsedLang[mRegion]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Register". The English entry comes from
        /// MainLanguageRoot.English.Register.
        /// </summary>
        public string Register {
            get { return mUsedLang[mRegister]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Rectangle". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Rectangle.
        /// </summary>
        public string Rectangle {
            get { return mUsedLang[mRectangle]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Rectangularity". The English entry comes
        /// from MainLanguageRoot.English.Rectangularity.
        /// </summary>
        public string Rectangularity {
            get { return mUsedLang[mRectangularity];}
        }
        /// <summary>
        /// Returns the active language's text for key "Rename". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Rename.
        /// </summary>
        public string Rename {
            get { return mUsedLang[mRename]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Result". The English entry comes from
        /// MainLanguageRoot.English.Result.
        /// </summary>
        public string Result {
            get { return mUsedLang[mResult]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Remove". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Remove.
        /// </summary>
        public string Remove {
            get { return mUsedLang[mRemove]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Relative". The English entry comes from
        /// MainLanguageRoot.English.Relative.
        /// </summary>
        public string Relative {
            get { return mUsedLang[mRelative]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Red". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Red.
        /// </summary>
        public string Red {
            get { return mUsedLang[mRed]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Right". The English entry comes from
        /// MainLanguageRoot.English.Right.
        /// </summary>
        public string Right {
            get { return mUsedLang[mRight]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Receive". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Receive.
        /// </summary>
        public string Receive {
            get { return mUsedLang[mReceive]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Robust". The English entry comes from
        /// MainLanguageRoot.English.Robust.
        /// </summary>
        public string Robust {
            get { return mUsedLang[mRobust]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Rotation". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Rotation.
        /// </summary>
        public string Rotation {
            get { return mUsedLang[mRotation]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Row". The English entry comes from
        /// MainLanguageRoot.English.Row.
        /// </summary>
        public string Row {
            get { return mUsedLang[mRow]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Save". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Save.
        /// </summary>
        public string Save {
            get { return mUsedLang[mSave]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Scan". The English entry comes from
        /// MainLanguageRoot.English.Scan.
        /// </summary>
        public string Scan {
            get { return mUsedLang[mScan]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Select". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Select.
        /// </summary>
        public string Select {
            get { return mUsedLang[mSelect]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Set". The English entry comes from
        /// MainLanguageRoot.English.Set.
        /// </summary>
        public string Set {
            get { return mUsedLang[mSet]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Settings", which is separate from Set. The
        /// Chinese entry comes from MainLanguageRoot.Chinese.Settings.
        /// </summary>
        public string Settings {
            get { return mUsedLang[mSettings]; }
        }
        /// <summary>
        /// Returns the active language's text for key "SerialPort". The English entry comes from
        /// MainLanguageRoot.English.SerialPort.
        /// </summary>
        public string SerialPort {
            get { return mUsedLang[mSerialPort]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Seconds". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Seconds.
        /// </summary>
        public string Seconds {
            get { return mUsedLang[mSeconds]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Second", which is separate from Seconds. The
        /// English entry comes from MainLanguageRoot.English.Second.
        /// </summary>
        public string Second {
            get { return mUsedLang[mSecond]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Start". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Start.
        /// </summary>
        public string Start {
            get { return mUsedLang[mStart]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Standard". The English entry comes from
        /// MainLanguageRoot.English.Standard.
        /// </summary>
        public string Standard {
            get { return mUsedLang[mStandard]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Status". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Status.
        /// </summary>
        public string Status {
            get { return mUsedLang[mStatus]; }
        }
        /// <summary>
        /// Returns the active language's text for key "String". The English entry comes from
        /// MainLanguageRoot.English.String.
        /// </summary>
        public string String {
            get { return mUsedLang[mString]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Speed". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Speed.
        /// </summary>
        public string Speed {
            get { return mUsedLang[mSpeed]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Split". The English entry comes from
        /// MainLanguageRoot.English.Split.
        /// </summary>
        public string Split {
            get { return mUsedLang[mSplit]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Size". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Size.
        /// </summary>
        public string Size {
            get { return mUsedLang[mSize]; }
        }
        /// <summary>
        /// Returns the active language's text for key "SN". The English entry comes from
        /// MainLanguageRoot.English.SN.
        /// </summary>
        public string SN {
            get { return mUsedLang[mSN]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Statistic". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Statistic.
        /// </summary>
        public string Statistic {
            get { return mUsedLang[mStatistic]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Server". The English entry comes from
        /// MainLanguageRoot.English.Server.
        /// </summary>
        public string Server {
            get { return mUsedLang[mServer]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Step". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Step.
        /// </summary>
        public string Step {
            get { return mUsedLang[mStep]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Scale". The English entry comes from
        /// MainLanguageRoot.English.Scale.
        /// </summary>
        public string Scale {
            get { return mUsedLang[mScale]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Score". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Score.
        /// </summary>
        public string Score {
            get { return mUsedLang[mScore]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Stop". The English entry comes from
        /// MainLanguageRoot.English.Stop.
        /// </summary>
        public string Stop {
            get { return mUsedLang[mStop]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Send". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Send.
        /// </summary>
        public string Send {
            get { return mUsedLang[mSend]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Seek". The English entry comes from
        /// MainLanguageRoot.English.Seek.
        /// </summary>
        public string Seek {
            get { return mUsedLang[mSeek]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Sensor". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Sensor.
        /// </summary>
        public string Sensor {
            get { return mUsedLang[mSensor]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Smooth". The English entry comes from
        /// MainLanguageRoot.English.Smooth.
        /// </summary>
        public string Smooth {
            get { return mUsedLang[mSmooth]; }
        }
        /// <summary>
        /// Returns the active language's text for key "ShapeTrans". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.ShapeTrans.
        /// </summary>
        public string ShapeTrans {
            get { return mUsedLang[mShapeTrans]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Show". The English entry comes from
        /// MainLanguageRoot.English.Show.
        /// </summary>
        public string Show {
            get { return mUsedLang[mShow]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Smallest". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Smallest.
        /// </summary>
        public string Smallest {
            get { return mUsedLang[mSmallest]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Shape". The English entry comes from
        /// MainLanguageRoot.English.Shape.
        /// </summary>
        public string Shape {
            get { return mUsedLang[mShape]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Sharp". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Sharp.
        /// </summary>
        public string Sharp {
            get {return mUsedLang[mSharp];}
        }
        /// <summary>
        /// Returns the active language's text for key "Shrink". The English entry comes from
        /// MainLanguageRoot.English.Shrink.
        /// </summary>
        public string Shrink {
            get { return mUsedLang[mShrink]; }
        }
        /// <summary>
        /// Returns the active language's text for key "SortHori". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.SortHori.
        /// </summary>
        public string SortHori {
            get { return mUsedLang[mSortHori]; }
        }
        /// <summary>
        /// Returns the active language's text for key "SortVerti". The English entry comes from
        /// MainLanguageRoot.English.SortVerti.
        /// </summary>
        public string SortVerti {
            get { return mUsedLang[mSortVerti]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Source". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Source.
        /// </summary>
        public string Source {
            get { return mUsedLang[mSource]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Software". The English entry comes from
        /// MainLanguageRoot.English.Software.
        /// </summary>
        public string Software {
            get { return mUsedLang[mSoftware]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Task". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Task.
        /// </summary>
        public string Task {
            get { return mUsedLang[mTask]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Target". The English entry comes from
        /// MainLanguageRoot.English.Target.
        /// </summary>
        public string Target {
            get { return mUsedLang[mTarget]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Tolerance". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Tolerance.
        /// </summary>
        public string Tolerance {
            get { return mUsedLang[mTolerance]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Third". The English entry comes from
        /// MainLanguageRoot.English.Third.
        /// </summary>
        public string Third {
            get { return mUsedLang[mThird]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Threshold". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Threshold.
        /// </summary>
        public string Threshold {
            get { return mUsedLang[mThreshold]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Type". The English entry comes from
        /// MainLanguageRoot.English.Type.
        /// </summary>
        public string Type {
            get { return mUsedLang[mType]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Test". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Test.
        /// </summary>
        public string Test {
            get { return mUsedLang[mTest]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Time". The English entry comes from
        /// MainLanguageRoot.English.Time.
        /// </summary>
        public string Time {
            get { return mUsedLang[mTime]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Timeout". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Timeout.
        /// </summary>
        public string Timeout {
            get { return mUsedLang[mTimeout]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Total". The English entry comes from
        /// MainLanguageRoot.English.Total.
        /// </summary>
        public string Total {
            get {return mUsedLang[mTotal]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Tool". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Tool.
        /// </summary>
        public string Tool {
            get { return mUsedLang[mTool]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Tail". The English entry comes from
        /// MainLanguageRoot.English.Tail.
        /// </summary>
        public string Tail {
            get { return mUsedLang[mTail]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Trigger". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Trigger.
        /// </summary>
        public string Trigger {
            get { return mUsedLang[mTrigger];}
        }
        /// <summary>
        /// Returns the active language's text for key "TrigMode". The English entry comes from
        /// MainLanguageRoot.English.TrigMode.
        /// </summary>
        public string TrigMode {
            get { return mUsedLang[mTrigMode]; }
        }
        /// <summary>
        /// Returns the active language's text for key "User". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.User.
        /// </summary>
        public string User {
            get { return mUsedLang[mUser]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Up". The English entry comes from
        /// MainLanguageRoot.English.Up.
        /// </summary>
        public string Up {
            get { return mUsedLang[mUp]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Union". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Union.
        /// </summary>
        public string Union {
            get { return mUsedLang[mUnion]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Update". The English entry comes from
        /// MainLanguageRoot.English.Update.
        /// </summary>
        public string Update {
            get{ return mUsedLang[mUpdate];}
        }
        /// <summary>
        /// Returns the active language's text for key "Upload". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Upload.
        /// </summary>
        public string Upload {
            get {return mUsedLang[mUpload]; }
        }
        /// <summary>
        /// Returns the active language's text for key "VectorRect". The English entry comes from
        /// MainLanguageRoot.English.VectorRect.
        /// </summary>
        public string VectorRect {
            get { return mUsedLang[mVectorRect]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Value". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Value.
        /// </summary>
        public string Value {
            get { return mUsedLang[mValue]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Vertical". The English entry comes from
        /// MainLanguageRoot.English.Vertical.
        /// </summary>
        public string Vertical {
            get { return mUsedLang[mVertical]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Width". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Width.
        /// </summary>
        public string Width {
            get { return mUsedLang[mWidth]; }
        }
        /// <summary>
        /// Returns the active language's text for key "White". The English entry comes from
        /// MainLanguageRoot.English.White.
        /// </summary>
        public string White {
            get { return mUsedLang[mWhite]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Weld". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Weld.
        /// </summary>
        public string Weld {
            get { return mUsedLang[mWeld]; }
        }
        /// <summary>
        /// Returns the active language's text for key "WeldInspectType". The English entry comes
        /// from MainLanguageRoot.English.WeldInspectType.
        /// </summary>
        public string WeldInspectType {
            get {return mUsedLang[mWeldInspectType];}
        }
        /// <summary>
        /// Returns the active language's text for key "Write". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.Write.
        /// </summary>
        public string Write {
            get { return mUsedLang[mWrite]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Wrong". The English entry comes from
        /// MainLanguageRoot.English.Wrong.
        /// </summary>
        public string Wrong {
            get { return mUsedLang[mWrong]; }
        }
        /// <summary>
        /// Returns the active language's text for key "Year". This is the last key read directly
        /// under a language node, and the Chinese entry comes from MainLanguageRoot.Chinese.Year.
        /// </summary>
        public string Year {
            get { return mUsedLang[mYear]; }
        }
        /// <summary>
        /// This is the first of the warning texts, which are read one level deeper. The English
        /// entry for key "IDUsed" comes from MainLanguageRoot.English.WarnInfo.IDUsed.
        /// </summary>
        public string IDUsed {
            get { return mUsedLang[mIDUsed]; }
        }
        /// <summary>
        /// Warning text for key "UserErr". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.UserErr.
        /// </summary>
        public string UserErr {
            get { return mUsedLang[mUserErr]; }
        }
        /// <summary>
        /// Warning text for key "PasswordErr". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.PasswordErr.
        /// </summary>
        public string PasswordErr {
            get { return mUsedLang[mPasswordErr]; }
        }
        /// <summary>
        /// Warning text for key "NoAccount". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.NoAccount.
        /// </summary>
        public string NoAccount {
            get { return mUsedLang[mNoAccount]; }
        }
        /// <summary>
        /// Warning text for key "AdminCanCreate". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.AdminCanCreate.
        /// </summary>
        public string AdminCanCreate {
            get { return mUsedLang[mAdminCanCreate]; }
        }
        /// <summary>
        /// Warning text for key "SaveMonthErr". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.SaveMonthErr.
        /// </summary>
        public string SaveMonthErr {
            get { return mUsedLang[mSaveMonthErr]; }
        }
        /// <summary>
        /// Warning text for key "TaskIndexErr". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.TaskIndexErr.
        /// </summary>
        public string TaskIndexErr {
            get { return mUsedLang[mTaskIndexErr]; }
        }
        /// <summary>
        /// Warning text for key "CameraSelectErr". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.CameraSelectErr.
        /// </summary>
        public string CameraSelectErr {
            get {return mUsedLang[mCameraSelectErr];}
        }
        /// <summary>
        /// Warning text for key "CameraOpenFailed". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.CameraOpenFailed.
        /// </summary>
        public string CameraOpenFailed {
            get {return mUsedLang[mCameraOpenFailed];}
        }
        /// <summary>
        /// Warning text for key "StopCameraFirst". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.StopCameraFirst.
        /// </summary>
        public string StopCameraFirst {
            get {return mUsedLang[mStopCameraFirst];}
        }
        /// <summary>
        /// Warning text for key "RunCameraErr". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.RunCameraErr.
        /// </summary>
        public string RunCameraErr {
            get {return mUsedLang[mRunCameraErr];}
        }
        /// <summary>
        /// Warning text for key "StopCameraErr". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.StopCameraErr.
        /// </summary>
        public string StopCameraErr {
            get {return mUsedLang[mStopCameraErr];}
        }
        /// <summary>
        /// Warning text for key "DatabaseErr", which is separate from the plain Database key. The
        /// English entry comes from MainLanguageRoot.English.WarnInfo.DatabaseErr.
        /// </summary>
        public string DatabaseErr {
            get {return mUsedLang[mDatabaseErr];}
        }
        /// <summary>
        /// Warning text for key "NoProj". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.NoProj.
        /// </summary>
        public string NoProj {
            get {return mUsedLang[mNoProj];}
        }
        /// <summary>
        /// Warning text for key "ProjName". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.ProjName.
        /// </summary>
        public string ProjName {
            get {return mUsedLang[mProjName];}
        }
        /// <summary>
        /// Warning text for key "FileNoExist". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.FileNoExist.
        /// </summary>
        public string FileNoExist {
            get {return mUsedLang[mFileNoExist];}
        }
        /// <summary>
        /// Warning text for key "TaskInitErr". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.TaskInitErr.
        /// </summary>
        public string TaskInitErr {
            get {return mUsedLang[mTaskInitErr];}
        }
        /// <summary>
        /// Warning text for key "PleaseInput". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.PleaseInput.
        /// </summary>
        public string PleaseInput {
            get {return mUsedLang[mPleaseInput];}
        }
        /// <summary>
        /// Warning text for key "JobNameUsed". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.JobNameUsed.
        /// </summary>
        public string JobNameUsed {
            get {return mUsedLang[mJobNameUsed];}
        }
        /// <summary>
        /// Warning text for key "JobIDUsed". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.JobIDUsed.
        /// </summary>
        public string JobIDUsed {
            get {return mUsedLang[mJobIDUsed];}
        }
        /// <summary>
        /// Warning text for key "SelectProj". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.SelectProj.
        /// </summary>
        public string SelectProj {
            get {return mUsedLang[mSelectProj];}
        }
        /// <summary>
        /// Warning text for key "ChangeSuccess". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.ChangeSuccess.
        /// </summary>
        public string ChangeSuccess {
            get {return mUsedLang[mChangeSuccess];}
        }
        /// <summary>
        /// Warning text for key "Error". It is read from the WarnInfo node, so the English entry
        /// comes from MainLanguageRoot.English.WarnInfo.Error.
        /// </summary>
        public string Error {
            get {return mUsedLang[mError];}
        }
        /// <summary>
        /// Warning text for key "ResetSoft". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.ResetSoft.
        /// </summary>
        public string ResetSoft {
            get {return mUsedLang[mResetSoft];}
        }
        /// <summary>
        /// Warning text for key "CameraChanged". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.CameraChanged.
        /// </summary>
        public string CameraChanged {
            get {return mUsedLang[mCameraChanged];}
        }
        /// <summary>
        /// Warning text for key "IOCardChanged". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.IOCardChanged.
        /// </summary>
        public string IOCardChanged {
            get {return mUsedLang[mIOCardChanged];}
        }
        /// <summary>
        /// Warning text for key "WindInitErr". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.WindInitErr.
        /// </summary>
        public string WindInitErr {
            get {return mUsedLang[mWindInitErr];}
        }
        /// <summary>
        /// Warning text for key "InitErr". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.InitErr.
        /// </summary>
        public string InitErr {
            get {return mUsedLang[mInitErr];}
        }
        /// <summary>
        /// Warning text for key "AdvCard". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.AdvCard.
        /// </summary>
        public string AdvCard {
            get {return mUsedLang[mAdvCard];}
        }
        /// <summary>
        /// Warning text for key "ArtCard". The Chinese entry comes from
        /// MainLanguageRoot.Chinese.WarnInfo.ArtCard.
        /// </summary>
        public string ArtCard {
            get {return mUsedLang[mArtCard];}
        }
        /// <summary>
        /// Warning text for key "SystemBusy". The English entry comes from
        /// MainLanguageRoot.English.WarnInfo.SystemBusy.
        /// </summary>
        public string SystemBusy {
            get {return mUsedLang[mSystemBusy];}
        }
        /// <summary>
        /// Warning text for key "DrawingErr", the last key loaded for each language. The Chinese
        /// entry comes from MainLanguageRoot.Chinese.WarnInfo.DrawingErr.
        /// </summary>
        public string DrawingErr {
            get {return mUsedLang[mDrawingErr];}
        }
        /// <summary>
        /// Sets every key string, creates the XML helper and the log reference, and creates the
        /// four tables empty. It reads no file. mUsedLang stays null, so the properties cannot be
        /// used until InputResource has opened the resource file.
        /// </summary>
        public MultiLangu() {
            // Each key equals its field name without the m, so "About" becomes both the table key
            // and the node name in MainLanguageRoot.Chinese.About. Changing a value here changes
            // which XML node is read and which entry each property finds.
            mAbout = "About";
            mAbsolute = "Absolute";
            mAccount = "Account";
            mAcquire = "Acquire";
            mAdd = "Add";
            mAddress = "Address";
            mAttach = "Attach";
            mAll = "All";
            mApply = "Apply";
            mArrive = "Arrive";
            mAngle = "Angle";
            mAdjust = "Adjust";
            mArea = "Area";
            mAnnulus = "Annulus";
            mButton = "Button";
            mBoth = "Both";
            mBright = "Bright";
            mBlack = "Black";
            mBlock = "Block";
            mBlue = "Blue";
            mBase = "Base";
            mBalance = "Balance";
            mBaudrate = "Baudrate";
            mBinary = "Binary";
            // The key "COM" is all capitals, and an XML node name must match it in case as well.
            mCOM = "COM";
            mCamera = "Camera";
            mCalibration = "Calibration";
            mCalibrate = "Calibrate";
            mCalibParam = "CalibParam";
            mCalibPlateSize = "CalibPlateSize";
            mConfig = "Config";
            mConfirm = "Confirm";
            mClear = "Clear";
            mChange = "Change";
            mCircle = "Circle";
            // "Circle1" differs from "Circle" only in the trailing digit. The tables treat the two
            // as unrelated keys.
            mCircle1 = "Circle1";
            mCount = "Count";
            mContrast = "Contrast";
            mComponent = "Component";
            mCompactness = "Compactness";
            mColumn = "Column";
            mCenter = "Center";
            mCoord = "Coord";
            mCode = "Code";
            mCurrent = "Current";
            mClient = "Client";
            mCostTime = "CostTime";
            mCreate = "Create";
            mChannel = "Channel";
            mCheck = "Check";
            mCopy = "Copy";
            mCoat = "Coat";
            mClose = "Close";
            mClosing = "Closing";
            mConvex = "Convex";
            mConvexity = "Convexity";
            mColor = "Color";
            // The trailing whitespace after this statement has no effect on the key, which is
            // exactly "Cyan".
            mCyan = "Cyan";   
            mCard = "Card";
            mCancel = "Cancel";
            mDatabase = "Database";
            mDate = "Date";
            mDay = "Day";
            mDown = "Down";
            mDelay = "Delay";
            mDefect = "Defect";
            mDevice = "Device";
            mDescrip = "Descrip";
            mDirection = "Direction";
            mDir = "Dir";
            mDifference = "Difference";
            mData = "Data";
            mDelete = "Delete";
            mDebug = "Debug";
            mDark = "Dark";
            mDilation = "Dilation";
            mDisable = "Disable";
            mDistance = "Distance";
            mDecomp = "Decomp";
            mDraw = "Draw";
            mDynOffset = "DynOffset";
            mEdit = "Edit";
            mEnable = "Enable";
            mEnhance = "Enhance";
            mEncoder = "Encoder";
            mEthernet = "Ethernet";
            mExclude = "Exclude";
            mExposure = "Exposure";
            mExtend = "Extend";
            mExport = "Export";
            mEnd = "End";
            mExit = "Exit";
            mErosion = "Erosion";
            mFile = "File";
            // The spelling "Featrue" is used as it stands for both the key and the node name.
            mFeatrue = "Featrue";
            mFirstP = "FirstP";
            mFirst = "First";
            mFactor = "Factor";
            mFormat = "Format";
            mFixed = "Fixed";
            mFillUp = "FillUp";
            mFunction = "Function";
            mFrame = "Frame";
            mFilter = "Filter";
            // "Filter1" is a key of its own, separate from "Filter", in every table.
            mFilter1 = "Filter1";
            mFind = "Find";
            mFourier = "Fourier";
            mFourth = "Fourth";
            mFocalLength = "FocalLength";
            mGlobal = "Global";
            mGauss = "Gauss";
            mGray = "Gray";
            mGreediness = "Greediness";
            mGain = "Gain";
            mGreen = "Green";
            mHardware = "Hardware";
            mHelp = "Help";
            mHour = "Hour";
            mHold = "Hold";
            mHeight = "Height";
            mHigh = "High";
            mHead = "Head";
            mHexadecimal = "Hexadecimal";
            mHorizontal = "Horizontal";
            mInterval = "Interval";
            mInfo = "Info";
            mIndex = "Index";
            mIs = "Is";
            mInput = "Input";
            mImage = "Image";
            // The key is exactly "Illuminate"; the trailing spaces lie outside the string.
            mIlluminate = "Illuminate";  
            mInspect = "Inspect";
            mIntersection = "Intersection";
            mIgnore = "Ignore";
            mInner = "Inner";
            mIterate = "Iterate";
            mJob = "Job";
            mJump = "Jump";
            mJudge = "Judge";
            mKick = "Kick";
            mKeep = "Keep";
            mList = "List";
            mLogin = "Login";
            mLanguage = "Language";
            mLength = "Length";
            mLine = "Line";
            mLimit = "Limit";
            mLog = "Log";
            mLoad = "Load";
            mLow = "Low";
            mLight = "Light";
            mLevel = "Level";
            mListen = "Listen";
            mLocation = "Location";
            mLogical = "Logical";
            mLeft = "Left";
            mLastP = "LastP";
            // The key is exactly "Magenta"; the trailing spaces lie outside the string.
            mMagenta = "Magenta";      
            mMenu = "Menu";
            mMonth = "Month";
            mMinute = "Minute";
            mModify = "Modify";
            mModel = "Model";
            mMax = "Max";
            mMin = "Min";
            mMask = "Mask";
            mMiddle = "Middle";
            mMeanValue = "MeanValue";
            mMorphology = "Morphology";
            mMono = "Mono";
            mMove = "Move";
            mMoveUp = "MoveUp";
            mMoveDown = "MoveDown";
            mMoveLeft = "MoveLeft";
            mMoveRight = "MoveRight";
            mMultiple = "Multiple";
            mNum = "Num";
            mName = "Name";
            mNegative = "Negative";
            mNormal = "Normal";
            mNo = "No";
            // "No1" and "No2" stand beside "No" as three independent keys.
            mNo1 = "No1";
            mNo2 = "No2";
            mNet = "Net";
            mNew = "New";
            mOptions = "Options";
            mOutput = "Output";
            mOK = "OK";
            mOnline = "Online";
            mOld = "Old";
            mOpen = "Open";
            mOpening = "Opening";
            mOperator = "Operator";
            mOffset = "Offset";
            mOrange = "Orange";
            mOrder = "Order";
            mOutter = "Outter";
            mOverlap = "Overlap";
            mPassword = "Password";
            mPassRate = "PassRate";
            mPath = "Path";
            mProduction = "Production";
            mProject = "Project";
            mPort = "Port";
            mPage = "Page";
            mPin = "Pin";
            mParam = "Param";
            mPercent = "Percent";
            mPixel = "Pixel";
            mPhi = "Phi";
            // The key is exactly "Point". The space after the semicolon is not part of it.
            mPoint = "Point"; 
            mPulse = "Pulse";
            mPositive = "Positive";
            mPreCreate = "PreCreate";
            mProgram = "Program";
            mQuery = "Query";
            mReport = "Report";
            mRead = "Read";
            mRecord = "Record";
            mRange = "Range";
            // "Pause" is assigned here between Range and Rate, the same place where InputResource
            // reads it. Assignment order has no effect on the resulting keys.
            mPause = "Pause";
            mRate = "Rate";
            mRun = "Run";
            mRadius = "Radius";
            mRoundness = "Roundness";
            mRegion = "Region";
            mRegister = "Register";
            mRectangle = "Rectangle";
            mRectangularity = "Rectangularity";
            mRename = "Rename";
            mResult = "Result";
            mRemove = "Remove";
            mRelative = "Relative";
            mRed = "Red";
            mRight = "Right";
            mReceive = "Receive";
            mRobust = "Robust";
            mRotation = "Rotation";
            mRow = "Row";
            mSave = "Save";
            mScan = "Scan";
            mSelect = "Select";
            mSet = "Set";
            mSettings = "Settings";
            mSerialPort = "SerialPort";
            mSeconds = "Seconds";
            mSecond = "Second";
            mStart = "Start";
            mStandard = "Standard";
            mStatus = "Status";
            mString = "String";
            mSpeed = "Speed";
            mSplit = "Split";
            mSize = "Size";
            mSN = "SN";
            mStatistic = "Statistic";
            mServer = "Server";
            mStep = "Step";
            mScale = "Scale";
            mScore = "Score";
            mStop = "Stop";
            mSend = "Send";
            mSeek = "Seek";
            mSensor = "Sensor";
            mSmooth = "Smooth";
            mShapeTrans = "ShapeTrans";
            mShow = "Show";
            mSmallest = "Smallest";
            mShape = "Shape";
            mSharp = "Sharp";
            mShrink = "Shrink";
            mSortHori = "SortHori";
            mSortVerti = "SortVerti";
            mSource = "Source";
            mSoftware = "Software";
            mTask = "Task";
            mTarget = "Target";
            mTolerance = "Tolerance";
            mThird = "Third";
            mThreshold = "Threshold";
            mType = "Type";
            mTest = "Test";
            mTime = "Time";
            mTimeout = "Timeout";
            mTotal = "Total";
            mTool = "Tool";
            mTail = "Tail";
            mTrigger = "Trigger";
            mTrigMode = "TrigMode";
            mUser = "User";
            mUp = "Up";
            mUnion = "Union";
            mUpdate = "Update";
            mUpload = "Upload";
            mVectorRect = "VectorRect";
            mValue = "Value";
            mVertical = "Vertical";
            mWidth = "Width";
            mWhite = "White";
            mWeld = "Weld";
            mWeldInspectType = "WeldInspectType";
            mWrite = "Write";
            mWrong = "Wrong";
            mYear = "Year";
            // From this key to DrawingErr, InputResource prefixes the path with WarnInfo, so
            // "IDUsed" is read from MainLanguageRoot.<language>.WarnInfo.IDUsed.
            mIDUsed = "IDUsed";
            mUserErr = "UserErr";
            mPasswordErr = "PasswordErr";
            mNoAccount = "NoAccount";
            mAdminCanCreate = "AdminCanCreate";
            mSaveMonthErr = "SaveMonthErr";
            mTaskIndexErr = "TaskIndexErr";
            mCameraSelectErr = "CameraSelectErr";
            mCameraOpenFailed = "CameraOpenFailed";
            mStopCameraFirst = "StopCameraFirst";
            mRunCameraErr = "RunCameraErr";
            mStopCameraErr = "StopCameraErr";
            mDatabaseErr = "DatabaseErr";
            mNoProj = "NoProj";
            mProjName = "ProjName";
            mFileNoExist = "FileNoExist";
            mTaskInitErr = "TaskInitErr";
            mPleaseInput = "PleaseInput";
            mJobNameUsed = "JobNameUsed";
            mJobIDUsed = "JobIDUsed";
            mSelectProj = "SelectProj";
            mChangeSuccess = "ChangeSuccess";
            // "Error" is the key of a warning entry and is read from the WarnInfo node.
            mError = "Error";
            mResetSoft = "ResetSoft";
            mCameraChanged = "CameraChanged";
            mIOCardChanged = "IOCardChanged";
            mWindInitErr = "WindInitErr";
            mInitErr = "InitErr";
            mAdvCard = "AdvCard";
            mArtCard = "ArtCard";
            mSystemBusy = "SystemBusy";
            // This is the last key. InputResource reads the keys in the same order, so DrawingErr
            // is the final entry added to each table.
            mDrawingErr = "DrawingErr";
            // A single XmlOperate is reused by InputResource and ChangeLanguage, and each of them
            // calls OpenXml before reading or writing nodes.
            mXmlOp = new XmlOperate();
            // The log object is obtained once here and is used only in the catch block of
            // InputResource.
            mLibLog = EldanorLog.GetInstance();
            // The four tables start empty. InputResource fills them, and mUsedLang is later
            // pointed at one of them.
            mChineseLang = new Dictionary<string, string>();
            mEnglishLang = new Dictionary<string, string>();
            mRussianLang = new Dictionary<string, string>();
            mGermanLang = new Dictionary<string, string>();
        }
        /// <summary>
        /// Opens the resource file, picks the saved language, then loads the Chinese, English,
        /// Russian and German tables. Returns ParamErr only when the file cannot be opened. A
        /// failure while loading entries is logged and still returns OK.
        /// </summary>
        public ResStatus InputResource(string XmlFileName) {
            // Holds the OpenXml status, which alone decides whether any loading happens.
            ResStatus        tRes = ResStatus.ParamErr;
            string              CurLanguage;
            // Opens the resource file. When this does not return OK, none of the fields change and
            // the method returns ParamErr, whatever status OpenXml reported.
            tRes = mXmlOp.OpenXml(XmlFileName);
            if(tRes == ResStatus.OK) {
                // The path is stored only after the file opens, so ChangeLanguage later reopens
                // the same file that was loaded here.
                mXmlFile = XmlFileName;
                //获取当前语言类型
                mXmlOp.GetNodeValue("MainLanguageRoot.Used.CurrentLanguage",out CurLanguage);
                // The comparison is ordinal and case-sensitive. For example, "english" or "English
                // " does not match here and falls through to the Chinese table.
                if(CurLanguage == "English") {
                    mLanguageType = LanguageType.English;
                    // mUsedLang is pointed at the table before the table is filled. This works
                    // because it holds a reference, so entries added below are visible through it.
                    mUsedLang = mEnglishLang;
                }
                else if(CurLanguage == "Russian") {
                    // Selected only for the exact stored value "Russian".
                    mLanguageType = LanguageType.Russian;
                    mUsedLang = mRussianLang;
                }
                else if(CurLanguage == "German") {
                    // Selected only for the exact stored value "German".
                    mLanguageType = LanguageType.German;
                    mUsedLang = mGermanLang;
                }
                else {
                    // Any stored value other than the three names above selects Chinese, including
                    // "Chinese", which ChangeLanguage writes.
                    mLanguageType = LanguageType.Chinese;
                    mUsedLang = mChineseLang;
                }
                //中文
                try {
                    // Temp is reused for every read. Its value is whatever GetNodeValue assigns,
                    // because in the Chinese and English blocks the returned status is not checked
                    // before Add.
                    string          Temp;
                    // Reads "MainLanguageRoot.Chinese.About", built from the section path and the
                    // About key.
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAbout,out Temp);
                    // Dictionary.Add throws ArgumentException when the key already exists, as it
                    // does when InputResource runs a second time on the same instance. The throw
                    // jumps to the catch block, and every read after this point is skipped.
                    mChineseLang.Add(mAbout,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAbsolute,out Temp);
                    // Each read is followed at once by its Add, so the table's key order follows
                    // the read order, and a throw at any Add leaves the earlier keys in place.
                    mChineseLang.Add(mAbsolute,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAccount,out Temp);
                    mChineseLang.Add(mAccount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAcquire,out Temp);
                    mChineseLang.Add(mAcquire,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAdd,out Temp);
                    mChineseLang.Add(mAdd,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAddress,out Temp);
                    mChineseLang.Add(mAddress,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAttach,out Temp);
                    mChineseLang.Add(mAttach,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAll,out Temp);
                    mChineseLang.Add(mAll,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mApply,out Temp);
                    mChineseLang.Add(mApply,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mArrive,out Temp);
                    mChineseLang.Add(mArrive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAngle,out Temp);
                    mChineseLang.Add(mAngle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAdjust,out Temp);
                    mChineseLang.Add(mAdjust,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mArea,out Temp);
                    mChineseLang.Add(mArea,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mAnnulus,out Temp);
                    mChineseLang.Add(mAnnulus,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mButton,out Temp);
                    mChineseLang.Add(mButton,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBoth,out Temp);
                    mChineseLang.Add(mBoth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBright,out Temp);
                    mChineseLang.Add(mBright,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBlack,out Temp);
                    mChineseLang.Add(mBlack,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBlock,out Temp);
                    mChineseLang.Add(mBlock,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBlue,out Temp);
                    mChineseLang.Add(mBlue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBase,out Temp);
                    mChineseLang.Add(mBase,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBalance,out Temp);
                    mChineseLang.Add(mBalance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBaudrate,out Temp);
                    mChineseLang.Add(mBaudrate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mBinary,out Temp);
                    mChineseLang.Add(mBinary,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCOM,out Temp);
                    // The key "COM" is added here with the text read from
                    // MainLanguageRoot.Chinese.COM.
                    mChineseLang.Add(mCOM,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCamera,out Temp);
                    mChineseLang.Add(mCamera,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCalibration,out Temp);
                    mChineseLang.Add(mCalibration,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCalibrate,out Temp);
                    mChineseLang.Add(mCalibrate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCalibParam,out Temp);
                    mChineseLang.Add(mCalibParam,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCalibPlateSize,out Temp);
                    mChineseLang.Add(mCalibPlateSize,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mConfig,out Temp);
                    mChineseLang.Add(mConfig,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mConfirm,out Temp);
                    mChineseLang.Add(mConfirm,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mClear,out Temp);
                    mChineseLang.Add(mClear,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mChange,out Temp);
                    mChineseLang.Add(mChange,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCircle,out Temp);
                    mChineseLang.Add(mCircle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCircle1,out Temp);
                    // "Circle1" gets its own entry next to "Circle" and does not overwrite it.
                    mChineseLang.Add(mCircle1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCount,out Temp);
                    mChineseLang.Add(mCount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mContrast,out Temp);
                    mChineseLang.Add(mContrast,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mComponent,out Temp);
                    mChineseLang.Add(mComponent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCompactness,out Temp);
                    mChineseLang.Add(mCompactness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mColumn,out Temp);
                    mChineseLang.Add(mColumn,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCenter,out Temp);
                    mChineseLang.Add(mCenter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCoord,out Temp);
                    mChineseLang.Add(mCoord,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCode,out Temp);
                    mChineseLang.Add(mCode,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCurrent,out Temp);
                    mChineseLang.Add(mCurrent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mClient,out Temp);
                    mChineseLang.Add(mClient,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCostTime,out Temp);
                    mChineseLang.Add(mCostTime,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCreate,out Temp);
                    mChineseLang.Add(mCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mChannel,out Temp);
                    mChineseLang.Add(mChannel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCheck,out Temp);
                    mChineseLang.Add(mCheck,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCopy,out Temp);
                    mChineseLang.Add(mCopy,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCoat,out Temp);
                    mChineseLang.Add(mCoat,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mClose,out Temp);
                    mChineseLang.Add(mClose,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mClosing,out Temp);
                    mChineseLang.Add(mClosing,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mConvex,out Temp);
                    mChineseLang.Add(mConvex,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mConvexity,out Temp);
                    mChineseLang.Add(mConvexity,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mColor,out Temp);
                    mChineseLang.Add(mColor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCyan,out Temp);
                    mChineseLang.Add(mCyan,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCard,out Temp);
                    mChineseLang.Add(mCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mCancel,out Temp);
                    mChineseLang.Add(mCancel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDatabase,out Temp);
                    mChineseLang.Add(mDatabase,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDate,out Temp);
                    mChineseLang.Add(mDate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDay,out Temp);
                    mChineseLang.Add(mDay,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDown,out Temp);
                    mChineseLang.Add(mDown,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDelay,out Temp);
                    mChineseLang.Add(mDelay,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDefect,out Temp);
                    mChineseLang.Add(mDefect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDevice,out Temp);
                    mChineseLang.Add(mDevice,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDescrip,out Temp);
                    mChineseLang.Add(mDescrip,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDirection,out Temp);
                    mChineseLang.Add(mDirection,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDir,out Temp);
                    mChineseLang.Add(mDir,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDifference,out Temp);
                    mChineseLang.Add(mDifference,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mData,out Temp);
                    mChineseLang.Add(mData,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDelete,out Temp);
                    mChineseLang.Add(mDelete,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDebug,out Temp);
                    mChineseLang.Add(mDebug,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDark,out Temp);
                    mChineseLang.Add(mDark,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDilation,out Temp);
                    mChineseLang.Add(mDilation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDisable,out Temp);
                    mChineseLang.Add(mDisable,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDistance,out Temp);
                    mChineseLang.Add(mDistance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDecomp,out Temp);
                    mChineseLang.Add(mDecomp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDraw,out Temp);
                    mChineseLang.Add(mDraw,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mDynOffset,out Temp);
                    mChineseLang.Add(mDynOffset,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEdit,out Temp);
                    mChineseLang.Add(mEdit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEnable,out Temp);
                    mChineseLang.Add(mEnable,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEnhance,out Temp);
                    mChineseLang.Add(mEnhance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEncoder,out Temp);
                    mChineseLang.Add(mEncoder,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEthernet,out Temp);
                    mChineseLang.Add(mEthernet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mExclude,out Temp);
                    mChineseLang.Add(mExclude,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mExposure,out Temp);
                    mChineseLang.Add(mExposure,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mExtend,out Temp);
                    mChineseLang.Add(mExtend,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mExport,out Temp);
                    mChineseLang.Add(mExport,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mEnd,out Temp);
                    mChineseLang.Add(mEnd,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mExit,out Temp);
                    mChineseLang.Add(mExit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mErosion,out Temp);
                    mChineseLang.Add(mErosion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFile,out Temp);
                    mChineseLang.Add(mFile,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFeatrue,out Temp);
                    // The node name is "Featrue", matching the key string set in the constructor.
                    mChineseLang.Add(mFeatrue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFirstP,out Temp);
                    mChineseLang.Add(mFirstP,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFirst,out Temp);
                    mChineseLang.Add(mFirst,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFactor,out Temp);
                    mChineseLang.Add(mFactor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFormat,out Temp);
                    mChineseLang.Add(mFormat,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFixed,out Temp);
                    mChineseLang.Add(mFixed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFillUp,out Temp);
                    mChineseLang.Add(mFillUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFunction,out Temp);
                    mChineseLang.Add(mFunction,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFrame,out Temp);
                    mChineseLang.Add(mFrame,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFilter,out Temp);
                    mChineseLang.Add(mFilter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFilter1,out Temp);
                    mChineseLang.Add(mFilter1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFind,out Temp);
                    mChineseLang.Add(mFind,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFourier,out Temp);
                    mChineseLang.Add(mFourier,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFourth,out Temp);
                    mChineseLang.Add(mFourth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mFocalLength,out Temp);
                    mChineseLang.Add(mFocalLength,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGlobal,out Temp);
                    mChineseLang.Add(mGlobal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGauss,out Temp);
                    mChineseLang.Add(mGauss,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGray,out Temp);
                    mChineseLang.Add(mGray,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGreediness,out Temp);
                    mChineseLang.Add(mGreediness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGain,out Temp);
                    mChineseLang.Add(mGain,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mGreen,out Temp);
                    mChineseLang.Add(mGreen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHardware,out Temp);
                    mChineseLang.Add(mHardware,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHelp,out Temp);
                    mChineseLang.Add(mHelp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHour,out Temp);
                    mChineseLang.Add(mHour,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHold,out Temp);
                    mChineseLang.Add(mHold,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHeight,out Temp);
                    mChineseLang.Add(mHeight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHigh,out Temp);
                    mChineseLang.Add(mHigh,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHead,out Temp);
                    mChineseLang.Add(mHead,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHexadecimal,out Temp);
                    mChineseLang.Add(mHexadecimal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mHorizontal,out Temp);
                    mChineseLang.Add(mHorizontal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mInterval,out Temp);
                    mChineseLang.Add(mInterval,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mInfo,out Temp);
                    mChineseLang.Add(mInfo,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIndex,out Temp);
                    mChineseLang.Add(mIndex,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIs,out Temp);
                    mChineseLang.Add(mIs,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mInput,out Temp);
                    mChineseLang.Add(mInput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mImage,out Temp);
                    mChineseLang.Add(mImage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIlluminate,out Temp);
                    mChineseLang.Add(mIlluminate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mInspect,out Temp);
                    mChineseLang.Add(mInspect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIntersection,out Temp);
                    mChineseLang.Add(mIntersection,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIgnore,out Temp);
                    mChineseLang.Add(mIgnore,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mInner,out Temp);
                    mChineseLang.Add(mInner,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mIterate,out Temp);
                    mChineseLang.Add(mIterate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mJob,out Temp);
                    mChineseLang.Add(mJob,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mJump,out Temp);
                    mChineseLang.Add(mJump,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mJudge,out Temp);
                    mChineseLang.Add(mJudge,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mKick,out Temp);
                    mChineseLang.Add(mKick,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mKeep,out Temp);
                    mChineseLang.Add(mKeep,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mList,out Temp);
                    mChineseLang.Add(mList,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLogin,out Temp);
                    mChineseLang.Add(mLogin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLanguage,out Temp);
                    mChineseLang.Add(mLanguage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLength,out Temp);
                    mChineseLang.Add(mLength,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLine,out Temp);
                    mChineseLang.Add(mLine,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLimit,out Temp);
                    mChineseLang.Add(mLimit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLog,out Temp);
                    mChineseLang.Add(mLog,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLoad,out Temp);
                    mChineseLang.Add(mLoad,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLow,out Temp);
                    mChineseLang.Add(mLow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLight,out Temp);
                    mChineseLang.Add(mLight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLevel,out Temp);
                    mChineseLang.Add(mLevel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mListen,out Temp);
                    mChineseLang.Add(mListen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLocation,out Temp);
                    mChineseLang.Add(mLocation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLogical,out Temp);
                    mChineseLang.Add(mLogical,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLeft,out Temp);
                    mChineseLang.Add(mLeft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mLastP,out Temp);
                    mChineseLang.Add(mLastP,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMagenta,out Temp);
                    mChineseLang.Add(mMagenta,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMenu,out Temp);
                    mChineseLang.Add(mMenu,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMonth,out Temp);
                    mChineseLang.Add(mMonth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMinute,out Temp);
                    mChineseLang.Add(mMinute,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mModify,out Temp);
                    mChineseLang.Add(mModify,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mModel,out Temp);
                    mChineseLang.Add(mModel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMax,out Temp);
                    mChineseLang.Add(mMax,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMin,out Temp);
                    mChineseLang.Add(mMin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMask,out Temp);
                    mChineseLang.Add(mMask,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMiddle,out Temp);
                    mChineseLang.Add(mMiddle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMeanValue,out Temp);
                    mChineseLang.Add(mMeanValue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMorphology,out Temp);
                    mChineseLang.Add(mMorphology,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMono,out Temp);
                    mChineseLang.Add(mMono,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMove,out Temp);
                    mChineseLang.Add(mMove,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMoveUp,out Temp);
                    mChineseLang.Add(mMoveUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMoveDown,out Temp);
                    mChineseLang.Add(mMoveDown,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMoveLeft,out Temp);
                    mChineseLang.Add(mMoveLeft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMoveRight,out Temp);
                    mChineseLang.Add(mMoveRight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mMultiple,out Temp);
                    mChineseLang.Add(mMultiple,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNum,out Temp);
                    mChineseLang.Add(mNum,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mName,out Temp);
                    mChineseLang.Add(mName,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNegative,out Temp);
                    mChineseLang.Add(mNegative,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNormal,out Temp);
                    mChineseLang.Add(mNormal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNo,out Temp);
                    // "No", "No1" and "No2" are added as three separate entries, one after
                    // another.
                    mChineseLang.Add(mNo,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNo1,out Temp);
                    mChineseLang.Add(mNo1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNo2,out Temp);
                    mChineseLang.Add(mNo2,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNet,out Temp);
                    mChineseLang.Add(mNet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mNew,out Temp);
                    mChineseLang.Add(mNew,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOptions,out Temp);
                    mChineseLang.Add(mOptions,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOutput,out Temp);
                    mChineseLang.Add(mOutput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOK,out Temp);
                    mChineseLang.Add(mOK,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOnline,out Temp);
                    mChineseLang.Add(mOnline,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOld,out Temp);
                    mChineseLang.Add(mOld,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOpen,out Temp);
                    mChineseLang.Add(mOpen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOpening,out Temp);
                    mChineseLang.Add(mOpening,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOperator,out Temp);
                    mChineseLang.Add(mOperator,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOffset,out Temp);
                    mChineseLang.Add(mOffset,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOrange,out Temp);
                    mChineseLang.Add(mOrange,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOrder,out Temp);
                    mChineseLang.Add(mOrder,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOutter,out Temp);
                    mChineseLang.Add(mOutter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mOverlap,out Temp);
                    mChineseLang.Add(mOverlap,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPassword,out Temp);
                    mChineseLang.Add(mPassword,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPassRate,out Temp);
                    mChineseLang.Add(mPassRate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPath,out Temp);
                    mChineseLang.Add(mPath,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mProduction,out Temp);
                    mChineseLang.Add(mProduction,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mProject,out Temp);
                    mChineseLang.Add(mProject,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPort,out Temp);
                    mChineseLang.Add(mPort,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPage,out Temp);
                    mChineseLang.Add(mPage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPin,out Temp);
                    mChineseLang.Add(mPin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mParam,out Temp);
                    mChineseLang.Add(mParam,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPercent,out Temp);
                    mChineseLang.Add(mPercent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPixel,out Temp);
                    mChineseLang.Add(mPixel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPhi,out Temp);
                    mChineseLang.Add(mPhi,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPoint,out Temp);
                    mChineseLang.Add(mPoint,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPulse,out Temp);
                    mChineseLang.Add(mPulse,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPositive,out Temp);
                    mChineseLang.Add(mPositive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPreCreate,out Temp);
                    mChineseLang.Add(mPreCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mProgram,out Temp);
                    mChineseLang.Add(mProgram,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mQuery,out Temp);
                    mChineseLang.Add(mQuery,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mReport,out Temp);
                    mChineseLang.Add(mReport,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRead,out Temp);
                    mChineseLang.Add(mRead,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRecord,out Temp);
                    mChineseLang.Add(mRecord,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRange,out Temp);
                    mChineseLang.Add(mRange,Temp);
                    // Pause is read between Range and Rate. Its position in the sequence does not
                    // affect any lookup.
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mPause,out Temp);
                    mChineseLang.Add(mPause,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRate,out Temp);
                    mChineseLang.Add(mRate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRun,out Temp);
                    mChineseLang.Add(mRun,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRadius,out Temp);
                    mChineseLang.Add(mRadius,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRoundness,out Temp);
                    mChineseLang.Add(mRoundness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRegion,out Temp);
                    mChineseLang.Add(mRegion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRegister,out Temp);
                    mChineseLang.Add(mRegister,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRectangle,out Temp);
                    mChineseLang.Add(mRectangle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRectangularity,out Temp);
                    mChineseLang.Add(mRectangularity,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRename,out Temp);
                    mChineseLang.Add(mRename,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mResult,out Temp);
                    mChineseLang.Add(mResult,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRemove,out Temp);
                    mChineseLang.Add(mRemove,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRelative,out Temp);
                    mChineseLang.Add(mRelative,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRed,out Temp);
                    mChineseLang.Add(mRed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRight,out Temp);
                    mChineseLang.Add(mRight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mReceive,out Temp);
                    mChineseLang.Add(mReceive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRobust,out Temp);
                    mChineseLang.Add(mRobust,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRotation,out Temp);
                    mChineseLang.Add(mRotation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mRow,out Temp);
                    mChineseLang.Add(mRow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSave,out Temp);
                    mChineseLang.Add(mSave,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mScan,out Temp);
                    mChineseLang.Add(mScan,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSelect,out Temp);
                    mChineseLang.Add(mSelect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSet,out Temp);
                    mChineseLang.Add(mSet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSettings,out Temp);
                    mChineseLang.Add(mSettings,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSerialPort,out Temp);
                    mChineseLang.Add(mSerialPort,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSeconds,out Temp);
                    mChineseLang.Add(mSeconds,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSecond,out Temp);
                    mChineseLang.Add(mSecond,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStart,out Temp);
                    mChineseLang.Add(mStart,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStandard,out Temp);
                    mChineseLang.Add(mStandard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStatus,out Temp);
                    mChineseLang.Add(mStatus,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mString,out Temp);
                    mChineseLang.Add(mString,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSpeed,out Temp);
                    mChineseLang.Add(mSpeed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSplit,out Temp);
                    mChineseLang.Add(mSplit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSize,out Temp);
                    mChineseLang.Add(mSize,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSN,out Temp);
                    mChineseLang.Add(mSN,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStatistic,out Temp);
                    mChineseLang.Add(mStatistic,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mServer,out Temp);
                    mChineseLang.Add(mServer,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStep,out Temp);
                    mChineseLang.Add(mStep,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mScale,out Temp);
                    mChineseLang.Add(mScale,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mScore,out Temp);
                    mChineseLang.Add(mScore,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mStop,out Temp);
                    mChineseLang.Add(mStop,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSend,out Temp);
                    mChineseLang.Add(mSend,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSeek,out Temp);
                    mChineseLang.Add(mSeek,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSensor,out Temp);
                    mChineseLang.Add(mSensor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSmooth,out Temp);
                    mChineseLang.Add(mSmooth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mShapeTrans,out Temp);
                    mChineseLang.Add(mShapeTrans,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mShow,out Temp);
                    mChineseLang.Add(mShow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSmallest,out Temp);
                    mChineseLang.Add(mSmallest,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mShape,out Temp);
                    mChineseLang.Add(mShape,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSharp,out Temp);
                    mChineseLang.Add(mSharp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mShrink,out Temp);
                    mChineseLang.Add(mShrink,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSortHori,out Temp);
                    mChineseLang.Add(mSortHori,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSortVerti,out Temp);
                    mChineseLang.Add(mSortVerti,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSource,out Temp);
                    mChineseLang.Add(mSource,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mSoftware,out Temp);
                    mChineseLang.Add(mSoftware,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTask,out Temp);
                    mChineseLang.Add(mTask,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTarget,out Temp);
                    mChineseLang.Add(mTarget,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTolerance,out Temp);
                    mChineseLang.Add(mTolerance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mThird,out Temp);
                    mChineseLang.Add(mThird,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mThreshold,out Temp);
                    mChineseLang.Add(mThreshold,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mType,out Temp);
                    mChineseLang.Add(mType,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTest,out Temp);
                    mChineseLang.Add(mTest,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTime,out Temp);
                    mChineseLang.Add(mTime,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTimeout,out Temp);
                    mChineseLang.Add(mTimeout,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTotal,out Temp);
                    mChineseLang.Add(mTotal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTool,out Temp);
                    mChineseLang.Add(mTool,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTail,out Temp);
                    mChineseLang.Add(mTail,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTrigger,out Temp);
                    mChineseLang.Add(mTrigger,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mTrigMode,out Temp);
                    mChineseLang.Add(mTrigMode,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mUser,out Temp);
                    mChineseLang.Add(mUser,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mUp,out Temp);
                    mChineseLang.Add(mUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mUnion,out Temp);
                    mChineseLang.Add(mUnion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mUpdate,out Temp);
                    mChineseLang.Add(mUpdate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mUpload,out Temp);
                    mChineseLang.Add(mUpload,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mVectorRect,out Temp);
                    mChineseLang.Add(mVectorRect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mValue,out Temp);
                    mChineseLang.Add(mValue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mVertical,out Temp);
                    mChineseLang.Add(mVertical,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWidth,out Temp);
                    mChineseLang.Add(mWidth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWhite,out Temp);
                    mChineseLang.Add(mWhite,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWeld,out Temp);
                    mChineseLang.Add(mWeld,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWeldInspectType,out Temp);
                    mChineseLang.Add(mWeldInspectType,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWrite,out Temp);
                    mChineseLang.Add(mWrite,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mWrong,out Temp);
                    mChineseLang.Add(mWrong,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese." + mYear,out Temp);
                    // This is the last Chinese key read directly under MainLanguageRoot.Chinese.
                    // The reads below go down into the WarnInfo child.
                    mChineseLang.Add(mYear,Temp);
                    // For example, this builds "MainLanguageRoot.Chinese.WarnInfo.IDUsed" and
                    // stores the text under the plain key "IDUsed". The properties then look it up
                    // without the WarnInfo prefix.
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mIDUsed,out Temp);
                    mChineseLang.Add(mIDUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mUserErr,out Temp);
                    mChineseLang.Add(mUserErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mPasswordErr,out Temp);
                    mChineseLang.Add(mPasswordErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mNoAccount,out Temp);
                    mChineseLang.Add(mNoAccount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mAdminCanCreate,out Temp);
                    mChineseLang.Add(mAdminCanCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mSaveMonthErr,out Temp);
                    mChineseLang.Add(mSaveMonthErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mTaskIndexErr,out Temp);
                    mChineseLang.Add(mTaskIndexErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mCameraSelectErr,out Temp);
                    mChineseLang.Add(mCameraSelectErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mCameraOpenFailed,out Temp);
                    mChineseLang.Add(mCameraOpenFailed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mStopCameraFirst,out Temp);
                    mChineseLang.Add(mStopCameraFirst,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mRunCameraErr,out Temp);
                    mChineseLang.Add(mRunCameraErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mStopCameraErr,out Temp);
                    mChineseLang.Add(mStopCameraErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mDatabaseErr,out Temp);
                    mChineseLang.Add(mDatabaseErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mNoProj,out Temp);
                    mChineseLang.Add(mNoProj,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mProjName,out Temp);
                    mChineseLang.Add(mProjName,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mFileNoExist,out Temp);
                    mChineseLang.Add(mFileNoExist,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mTaskInitErr,out Temp);
                    mChineseLang.Add(mTaskInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mPleaseInput,out Temp);
                    mChineseLang.Add(mPleaseInput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mJobNameUsed,out Temp);
                    mChineseLang.Add(mJobNameUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mJobIDUsed,out Temp);
                    mChineseLang.Add(mJobIDUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mSelectProj,out Temp);
                    mChineseLang.Add(mSelectProj,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mChangeSuccess,out Temp);
                    mChineseLang.Add(mChangeSuccess,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mError,out Temp);
                    // Error belongs to the WarnInfo group, so its Chinese text is taken from
                    // MainLanguageRoot.Chinese.WarnInfo.Error.
                    mChineseLang.Add(mError,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mResetSoft,out Temp);
                    mChineseLang.Add(mResetSoft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mCameraChanged,out Temp);
                    mChineseLang.Add(mCameraChanged,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mIOCardChanged,out Temp);
                    mChineseLang.Add(mIOCardChanged,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mWindInitErr,out Temp);
                    mChineseLang.Add(mWindInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mInitErr,out Temp);
                    mChineseLang.Add(mInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mAdvCard,out Temp);
                    mChineseLang.Add(mAdvCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mArtCard,out Temp);
                    mChineseLang.Add(mArtCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mSystemBusy,out Temp);
                    mChineseLang.Add(mSystemBusy,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.Chinese.WarnInfo." + mDrawingErr,out Temp);
                    // This completes the Chinese table. The English block starts only if no Add
                    // above threw.
                    mChineseLang.Add(mDrawingErr,Temp);
                    //英文
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAbout,out Temp);
                    // The English block repeats the Chinese keys in the same order and with the
                    // same split between direct and WarnInfo nodes. The matching key sets let
                    // ChangeLanguage swap tables without a property hitting a missing key.
                    mEnglishLang.Add(mAbout,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAbsolute,out Temp);
                    mEnglishLang.Add(mAbsolute,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAccount,out Temp);
                    mEnglishLang.Add(mAccount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAcquire,out Temp);
                    mEnglishLang.Add(mAcquire,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAdd,out Temp);
                    mEnglishLang.Add(mAdd,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAddress,out Temp);
                    mEnglishLang.Add(mAddress,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAttach,out Temp);
                    mEnglishLang.Add(mAttach,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAll,out Temp);
                    mEnglishLang.Add(mAll,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mApply,out Temp);
                    mEnglishLang.Add(mApply,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mArrive,out Temp);
                    mEnglishLang.Add(mArrive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAngle,out Temp);
                    mEnglishLang.Add(mAngle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAdjust,out Temp);
                    mEnglishLang.Add(mAdjust,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mArea,out Temp);
                    mEnglishLang.Add(mArea,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mAnnulus,out Temp);
                    mEnglishLang.Add(mAnnulus,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mButton,out Temp);
                    mEnglishLang.Add(mButton,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBoth,out Temp);
                    mEnglishLang.Add(mBoth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBright,out Temp);
                    mEnglishLang.Add(mBright,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBlack,out Temp);
                    mEnglishLang.Add(mBlack,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBlock,out Temp);
                    mEnglishLang.Add(mBlock,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBlue,out Temp);
                    mEnglishLang.Add(mBlue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBase,out Temp);
                    mEnglishLang.Add(mBase,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBalance,out Temp);
                    mEnglishLang.Add(mBalance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBaudrate,out Temp);
                    mEnglishLang.Add(mBaudrate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mBinary,out Temp);
                    mEnglishLang.Add(mBinary,Temp);
                    // Adds the English text for "COM", read from MainLanguageRoot.English.COM.
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCOM,out Temp);
                    mEnglishLang.Add(mCOM,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCamera,out Temp);
                    mEnglishLang.Add(mCamera,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCalibration,out Temp);
                    mEnglishLang.Add(mCalibration,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCalibrate,out Temp);
                    mEnglishLang.Add(mCalibrate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCalibParam,out Temp);
                    mEnglishLang.Add(mCalibParam,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCalibPlateSize,out Temp);
                    mEnglishLang.Add(mCalibPlateSize,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mConfig,out Temp);
                    mEnglishLang.Add(mConfig,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mConfirm,out Temp);
                    mEnglishLang.Add(mConfirm,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mClear,out Temp);
                    mEnglishLang.Add(mClear,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mChange,out Temp);
                    mEnglishLang.Add(mChange,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCircle,out Temp);
                    mEnglishLang.Add(mCircle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCircle1,out Temp);
                    mEnglishLang.Add(mCircle1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCount,out Temp);
                    mEnglishLang.Add(mCount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mContrast,out Temp);
                    mEnglishLang.Add(mContrast,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mComponent,out Temp);
                    mEnglishLang.Add(mComponent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCompactness,out Temp);
                    mEnglishLang.Add(mCompactness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mColumn,out Temp);
                    mEnglishLang.Add(mColumn,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCenter,out Temp);
                    mEnglishLang.Add(mCenter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCoord,out Temp);
                    mEnglishLang.Add(mCoord,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCode,out Temp);
                    mEnglishLang.Add(mCode,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCurrent,out Temp);
                    mEnglishLang.Add(mCurrent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mClient,out Temp);
                    mEnglishLang.Add(mClient,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCostTime,out Temp);
                    mEnglishLang.Add(mCostTime,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCreate,out Temp);
                    mEnglishLang.Add(mCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mChannel,out Temp);
                    mEnglishLang.Add(mChannel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCheck,out Temp);
                    mEnglishLang.Add(mCheck,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCopy,out Temp);
                    mEnglishLang.Add(mCopy,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCoat,out Temp);
                    mEnglishLang.Add(mCoat,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mClose,out Temp);
                    mEnglishLang.Add(mClose,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mClosing,out Temp);
                    mEnglishLang.Add(mClosing,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mConvex,out Temp);
                    mEnglishLang.Add(mConvex,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mConvexity,out Temp);
                    mEnglishLang.Add(mConvexity,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mColor,out Temp);
                    mEnglishLang.Add(mColor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCyan,out Temp);
                    mEnglishLang.Add(mCyan,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCard,out Temp);
                    mEnglishLang.Add(mCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mCancel,out Temp);
                    mEnglishLang.Add(mCancel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDatabase,out Temp);
                    mEnglishLang.Add(mDatabase,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDate,out Temp);
                    mEnglishLang.Add(mDate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDay,out Temp);
                    mEnglishLang.Add(mDay,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDown,out Temp);
                    mEnglishLang.Add(mDown,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDelay,out Temp);
                    mEnglishLang.Add(mDelay,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDefect,out Temp);
                    mEnglishLang.Add(mDefect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDevice,out Temp);
                    mEnglishLang.Add(mDevice,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDescrip,out Temp);
                    mEnglishLang.Add(mDescrip,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDirection,out Temp);
                    mEnglishLang.Add(mDirection,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDir,out Temp);
                    mEnglishLang.Add(mDir,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDifference,out Temp);
                    mEnglishLang.Add(mDifference,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mData,out Temp);
                    mEnglishLang.Add(mData,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDelete,out Temp);
                    mEnglishLang.Add(mDelete,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDebug,out Temp);
                    mEnglishLang.Add(mDebug,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDark,out Temp);
                    mEnglishLang.Add(mDark,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDilation,out Temp);
                    mEnglishLang.Add(mDilation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDisable,out Temp);
                    mEnglishLang.Add(mDisable,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDistance,out Temp);
                    mEnglishLang.Add(mDistance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDecomp,out Temp);
                    mEnglishLang.Add(mDecomp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDraw,out Temp);
                    mEnglishLang.Add(mDraw,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mDynOffset,out Temp);
                    mEnglishLang.Add(mDynOffset,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEdit,out Temp);
                    mEnglishLang.Add(mEdit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEnable,out Temp);
                    mEnglishLang.Add(mEnable,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEnhance,out Temp);
                    mEnglishLang.Add(mEnhance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEncoder,out Temp);
                    mEnglishLang.Add(mEncoder,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEthernet,out Temp);
                    mEnglishLang.Add(mEthernet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mExclude,out Temp);
                    mEnglishLang.Add(mExclude,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mExposure,out Temp);
                    mEnglishLang.Add(mExposure,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mExtend,out Temp);
                    mEnglishLang.Add(mExtend,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mExport,out Temp);
                    mEnglishLang.Add(mExport,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mEnd,out Temp);
                    mEnglishLang.Add(mEnd,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mExit,out Temp);
                    mEnglishLang.Add(mExit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mErosion,out Temp);
                    mEnglishLang.Add(mErosion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFile,out Temp);
                    mEnglishLang.Add(mFile,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFeatrue,out Temp);
                    mEnglishLang.Add(mFeatrue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFirstP,out Temp);
                    mEnglishLang.Add(mFirstP,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFirst,out Temp);
                    mEnglishLang.Add(mFirst,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFactor,out Temp);
                    mEnglishLang.Add(mFactor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFormat,out Temp);
                    mEnglishLang.Add(mFormat,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFixed,out Temp);
                    mEnglishLang.Add(mFixed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFillUp,out Temp);
                    mEnglishLang.Add(mFillUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFunction,out Temp);
                    mEnglishLang.Add(mFunction,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFrame,out Temp);
                    mEnglishLang.Add(mFrame,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFilter,out Temp);
                    mEnglishLang.Add(mFilter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFilter1,out Temp);
                    mEnglishLang.Add(mFilter1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFind,out Temp);
                    mEnglishLang.Add(mFind,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFourier,out Temp);
                    mEnglishLang.Add(mFourier,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFourth,out Temp);
                    mEnglishLang.Add(mFourth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mFocalLength,out Temp);
                    mEnglishLang.Add(mFocalLength,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGlobal,out Temp);
                    mEnglishLang.Add(mGlobal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGauss,out Temp);
                    mEnglishLang.Add(mGauss,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGray,out Temp);
                    mEnglishLang.Add(mGray,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGreediness,out Temp);
                    mEnglishLang.Add(mGreediness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGain,out Temp);
                    mEnglishLang.Add(mGain,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mGreen,out Temp);
                    mEnglishLang.Add(mGreen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHardware,out Temp);
                    mEnglishLang.Add(mHardware,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHelp,out Temp);
                    mEnglishLang.Add(mHelp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHour,out Temp);
                    mEnglishLang.Add(mHour,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHold,out Temp);
                    mEnglishLang.Add(mHold,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHeight,out Temp);
                    mEnglishLang.Add(mHeight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHigh,out Temp);
                    mEnglishLang.Add(mHigh,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHead,out Temp);
                    mEnglishLang.Add(mHead,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHexadecimal,out Temp);
                    mEnglishLang.Add(mHexadecimal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mHorizontal,out Temp);
                    mEnglishLang.Add(mHorizontal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mInterval,out Temp);
                    mEnglishLang.Add(mInterval,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mInfo,out Temp);
                    mEnglishLang.Add(mInfo,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIndex,out Temp);
                    mEnglishLang.Add(mIndex,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIs,out Temp);
                    mEnglishLang.Add(mIs,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mInput,out Temp);
                    mEnglishLang.Add(mInput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mImage,out Temp);
                    mEnglishLang.Add(mImage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIlluminate,out Temp);
                    mEnglishLang.Add(mIlluminate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mInspect,out Temp);
                    mEnglishLang.Add(mInspect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIntersection,out Temp);
                    mEnglishLang.Add(mIntersection,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIgnore,out Temp);
                    mEnglishLang.Add(mIgnore,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mInner,out Temp);
                    mEnglishLang.Add(mInner,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mIterate,out Temp);
                    mEnglishLang.Add(mIterate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mJob,out Temp);
                    mEnglishLang.Add(mJob,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mJump,out Temp);
                    mEnglishLang.Add(mJump,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mJudge,out Temp);
                    mEnglishLang.Add(mJudge,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mKick,out Temp);
                    mEnglishLang.Add(mKick,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mKeep,out Temp);
                    mEnglishLang.Add(mKeep,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mList,out Temp);
                    mEnglishLang.Add(mList,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLogin,out Temp);
                    mEnglishLang.Add(mLogin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLanguage,out Temp);
                    mEnglishLang.Add(mLanguage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLength,out Temp);
                    mEnglishLang.Add(mLength,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLine,out Temp);
                    mEnglishLang.Add(mLine,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLimit,out Temp);
                    mEnglishLang.Add(mLimit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLog,out Temp);
                    mEnglishLang.Add(mLog,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLoad,out Temp);
                    mEnglishLang.Add(mLoad,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLow,out Temp);
                    mEnglishLang.Add(mLow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLight,out Temp);
                    mEnglishLang.Add(mLight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLevel,out Temp);
                    mEnglishLang.Add(mLevel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mListen,out Temp);
                    mEnglishLang.Add(mListen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLocation,out Temp);
                    mEnglishLang.Add(mLocation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLogical,out Temp);
                    mEnglishLang.Add(mLogical,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLeft,out Temp);
                    mEnglishLang.Add(mLeft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mLastP,out Temp);
                    mEnglishLang.Add(mLastP,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMagenta,out Temp);
                    mEnglishLang.Add(mMagenta,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMenu,out Temp);
                    mEnglishLang.Add(mMenu,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMonth,out Temp);
                    mEnglishLang.Add(mMonth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMinute,out Temp);
                    mEnglishLang.Add(mMinute,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mModify,out Temp);
                    mEnglishLang.Add(mModify,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mModel,out Temp);
                    mEnglishLang.Add(mModel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMax,out Temp);
                    mEnglishLang.Add(mMax,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMin,out Temp);
                    mEnglishLang.Add(mMin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMask,out Temp);
                    mEnglishLang.Add(mMask,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMiddle,out Temp);
                    mEnglishLang.Add(mMiddle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMeanValue,out Temp);
                    mEnglishLang.Add(mMeanValue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMorphology,out Temp);
                    mEnglishLang.Add(mMorphology,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMono,out Temp);
                    mEnglishLang.Add(mMono,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMove,out Temp);
                    mEnglishLang.Add(mMove,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMoveUp,out Temp);
                    mEnglishLang.Add(mMoveUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMoveDown,out Temp);
                    mEnglishLang.Add(mMoveDown,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMoveLeft,out Temp);
                    mEnglishLang.Add(mMoveLeft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMoveRight,out Temp);
                    mEnglishLang.Add(mMoveRight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mMultiple,out Temp);
                    mEnglishLang.Add(mMultiple,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNum,out Temp);
                    mEnglishLang.Add(mNum,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mName,out Temp);
                    mEnglishLang.Add(mName,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNegative,out Temp);
                    mEnglishLang.Add(mNegative,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNormal,out Temp);
                    mEnglishLang.Add(mNormal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNo,out Temp);
                    mEnglishLang.Add(mNo,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNo1,out Temp);
                    mEnglishLang.Add(mNo1,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNo2,out Temp);
                    mEnglishLang.Add(mNo2,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNet,out Temp);
                    mEnglishLang.Add(mNet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mNew,out Temp);
                    mEnglishLang.Add(mNew,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOptions,out Temp);
                    mEnglishLang.Add(mOptions,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOutput,out Temp);
                    mEnglishLang.Add(mOutput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOK,out Temp);
                    mEnglishLang.Add(mOK,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOnline,out Temp);
                    mEnglishLang.Add(mOnline,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOld,out Temp);
                    mEnglishLang.Add(mOld,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOpen,out Temp);
                    mEnglishLang.Add(mOpen,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOpening,out Temp);
                    mEnglishLang.Add(mOpening,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOperator,out Temp);
                    mEnglishLang.Add(mOperator,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOffset,out Temp);
                    mEnglishLang.Add(mOffset,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOrange,out Temp);
                    mEnglishLang.Add(mOrange,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOrder,out Temp);
                    mEnglishLang.Add(mOrder,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOutter,out Temp);
                    mEnglishLang.Add(mOutter,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mOverlap,out Temp);
                    mEnglishLang.Add(mOverlap,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPassword,out Temp);
                    mEnglishLang.Add(mPassword,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPassRate,out Temp);
                    mEnglishLang.Add(mPassRate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPath,out Temp);
                    mEnglishLang.Add(mPath,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mProduction,out Temp);
                    mEnglishLang.Add(mProduction,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mProject,out Temp);
                    mEnglishLang.Add(mProject,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPort,out Temp);
                    mEnglishLang.Add(mPort,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPage,out Temp);
                    mEnglishLang.Add(mPage,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPin,out Temp);
                    mEnglishLang.Add(mPin,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mParam,out Temp);
                    mEnglishLang.Add(mParam,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPercent,out Temp);
                    mEnglishLang.Add(mPercent,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPixel,out Temp);
                    mEnglishLang.Add(mPixel,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPhi,out Temp);
                    mEnglishLang.Add(mPhi,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPoint,out Temp);
                    mEnglishLang.Add(mPoint,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPulse,out Temp);
                    mEnglishLang.Add(mPulse,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPositive,out Temp);
                    mEnglishLang.Add(mPositive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPreCreate,out Temp);
                    mEnglishLang.Add(mPreCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mProgram,out Temp);
                    mEnglishLang.Add(mProgram,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mQuery,out Temp);
                    mEnglishLang.Add(mQuery,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mReport,out Temp);
                    mEnglishLang.Add(mReport,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRead,out Temp);
                    mEnglishLang.Add(mRead,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRecord,out Temp);
                    mEnglishLang.Add(mRecord,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRange,out Temp);
                    mEnglishLang.Add(mRange,Temp);
                    // As in the Chinese block, Pause is read between Range and Rate. The order has
                    // no effect on lookups.
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mPause,out Temp);
                    mEnglishLang.Add(mPause,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRate,out Temp);
                    mEnglishLang.Add(mRate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRun,out Temp);
                    mEnglishLang.Add(mRun,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRadius,out Temp);
                    mEnglishLang.Add(mRadius,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRoundness,out Temp);
                    mEnglishLang.Add(mRoundness,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRegion,out Temp);
                    mEnglishLang.Add(mRegion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRegister,out Temp);
                    mEnglishLang.Add(mRegister,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRectangle,out Temp);
                    mEnglishLang.Add(mRectangle,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRectangularity,out Temp);
                    mEnglishLang.Add(mRectangularity,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRename,out Temp);
                    mEnglishLang.Add(mRename,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mResult,out Temp);
                    mEnglishLang.Add(mResult,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRemove,out Temp);
                    mEnglishLang.Add(mRemove,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRelative,out Temp);
                    mEnglishLang.Add(mRelative,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRed,out Temp);
                    mEnglishLang.Add(mRed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRight,out Temp);
                    mEnglishLang.Add(mRight,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mReceive,out Temp);
                    mEnglishLang.Add(mReceive,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRobust,out Temp);
                    mEnglishLang.Add(mRobust,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRotation,out Temp);
                    mEnglishLang.Add(mRotation,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mRow,out Temp);
                    mEnglishLang.Add(mRow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSave,out Temp);
                    mEnglishLang.Add(mSave,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mScan,out Temp);
                    mEnglishLang.Add(mScan,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSelect,out Temp);
                    mEnglishLang.Add(mSelect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSet,out Temp);
                    mEnglishLang.Add(mSet,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSettings,out Temp);
                    mEnglishLang.Add(mSettings,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSerialPort,out Temp);
                    mEnglishLang.Add(mSerialPort,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSeconds,out Temp);
                    mEnglishLang.Add(mSeconds,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSecond,out Temp);
                    mEnglishLang.Add(mSecond,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStart,out Temp);
                    mEnglishLang.Add(mStart,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStandard,out Temp);
                    mEnglishLang.Add(mStandard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStatus,out Temp);
                    mEnglishLang.Add(mStatus,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mString,out Temp);
                    mEnglishLang.Add(mString,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSpeed,out Temp);
                    mEnglishLang.Add(mSpeed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSplit,out Temp);
                    mEnglishLang.Add(mSplit,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSize,out Temp);
                    mEnglishLang.Add(mSize,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSN,out Temp);
                    mEnglishLang.Add(mSN,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStatistic,out Temp);
                    mEnglishLang.Add(mStatistic,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mServer,out Temp);
                    mEnglishLang.Add(mServer,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStep,out Temp);
                    mEnglishLang.Add(mStep,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mScale,out Temp);
                    mEnglishLang.Add(mScale,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mScore,out Temp);
                    mEnglishLang.Add(mScore,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mStop,out Temp);
                    mEnglishLang.Add(mStop,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSend,out Temp);
                    mEnglishLang.Add(mSend,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSeek,out Temp);
                    mEnglishLang.Add(mSeek,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSensor,out Temp);
                    mEnglishLang.Add(mSensor,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSmooth,out Temp);
                    mEnglishLang.Add(mSmooth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mShapeTrans,out Temp);
                    mEnglishLang.Add(mShapeTrans,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mShow,out Temp);
                    mEnglishLang.Add(mShow,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSmallest,out Temp);
                    mEnglishLang.Add(mSmallest,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mShape,out Temp);
                    mEnglishLang.Add(mShape,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSharp,out Temp);
                    mEnglishLang.Add(mSharp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mShrink,out Temp);
                    mEnglishLang.Add(mShrink,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSortHori,out Temp);
                    mEnglishLang.Add(mSortHori,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSortVerti,out Temp);
                    mEnglishLang.Add(mSortVerti,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSource,out Temp);
                    mEnglishLang.Add(mSource,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mSoftware,out Temp);
                    mEnglishLang.Add(mSoftware,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTask,out Temp);
                    mEnglishLang.Add(mTask,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTarget,out Temp);
                    mEnglishLang.Add(mTarget,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTolerance,out Temp);
                    mEnglishLang.Add(mTolerance,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mThird,out Temp);
                    mEnglishLang.Add(mThird,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mThreshold,out Temp);
                    mEnglishLang.Add(mThreshold,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mType,out Temp);
                    mEnglishLang.Add(mType,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTest,out Temp);
                    mEnglishLang.Add(mTest,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTime,out Temp);
                    mEnglishLang.Add(mTime,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTimeout,out Temp);
                    mEnglishLang.Add(mTimeout,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTotal,out Temp);
                    mEnglishLang.Add(mTotal,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTool,out Temp);
                    mEnglishLang.Add(mTool,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTail,out Temp);
                    mEnglishLang.Add(mTail,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTrigger,out Temp);
                    mEnglishLang.Add(mTrigger,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mTrigMode,out Temp);
                    mEnglishLang.Add(mTrigMode,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mUser,out Temp);
                    mEnglishLang.Add(mUser,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mUp,out Temp);
                    mEnglishLang.Add(mUp,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mUnion,out Temp);
                    mEnglishLang.Add(mUnion,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mUpdate,out Temp);
                    mEnglishLang.Add(mUpdate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mUpload,out Temp);
                    mEnglishLang.Add(mUpload,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mVectorRect,out Temp);
                    mEnglishLang.Add(mVectorRect,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mValue,out Temp);
                    mEnglishLang.Add(mValue,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mVertical,out Temp);
                    mEnglishLang.Add(mVertical,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWidth,out Temp);
                    mEnglishLang.Add(mWidth,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWhite,out Temp);
                    mEnglishLang.Add(mWhite,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWeld,out Temp);
                    mEnglishLang.Add(mWeld,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWeldInspectType,out Temp);
                    mEnglishLang.Add(mWeldInspectType,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWrite,out Temp);
                    mEnglishLang.Add(mWrite,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mWrong,out Temp);
                    mEnglishLang.Add(mWrong,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English." + mYear,out Temp);
                    // This is the last English key read directly under MainLanguageRoot.English.
                    mEnglishLang.Add(mYear,Temp);
                    // From here on the English texts come from the WarnInfo child, for example
                    // MainLanguageRoot.English.WarnInfo.IDUsed for key "IDUsed".
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mIDUsed,out Temp);
                    mEnglishLang.Add(mIDUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mUserErr,out Temp);
                    mEnglishLang.Add(mUserErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mPasswordErr,out Temp);
                    mEnglishLang.Add(mPasswordErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mNoAccount,out Temp);
                    mEnglishLang.Add(mNoAccount,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mAdminCanCreate,out Temp);
                    mEnglishLang.Add(mAdminCanCreate,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mSaveMonthErr,out Temp);
                    mEnglishLang.Add(mSaveMonthErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mTaskIndexErr,out Temp);
                    mEnglishLang.Add(mTaskIndexErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mCameraSelectErr,out Temp);
                    mEnglishLang.Add(mCameraSelectErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mCameraOpenFailed,out Temp);
                    mEnglishLang.Add(mCameraOpenFailed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mStopCameraFirst,out Temp);
                    mEnglishLang.Add(mStopCameraFirst,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mRunCameraErr,out Temp);
                    mEnglishLang.Add(mRunCameraErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mStopCameraErr,out Temp);
                    mEnglishLang.Add(mStopCameraErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mDatabaseErr,out Temp);
                    mEnglishLang.Add(mDatabaseErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mNoProj,out Temp);
                    mEnglishLang.Add(mNoProj,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mProjName,out Temp);
                    mEnglishLang.Add(mProjName,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mFileNoExist,out Temp);
                    mEnglishLang.Add(mFileNoExist,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mTaskInitErr,out Temp);
                    mEnglishLang.Add(mTaskInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mPleaseInput,out Temp);
                    mEnglishLang.Add(mPleaseInput,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mJobNameUsed,out Temp);
                    mEnglishLang.Add(mJobNameUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mJobIDUsed,out Temp);
                    mEnglishLang.Add(mJobIDUsed,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mSelectProj,out Temp);
                    mEnglishLang.Add(mSelectProj,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mChangeSuccess,out Temp);
                    mEnglishLang.Add(mChangeSuccess,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mError,out Temp);
                    mEnglishLang.Add(mError,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mResetSoft,out Temp);
                    mEnglishLang.Add(mResetSoft,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mCameraChanged,out Temp);
                    mEnglishLang.Add(mCameraChanged,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mIOCardChanged,out Temp);
                    mEnglishLang.Add(mIOCardChanged,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mWindInitErr,out Temp);
                    mEnglishLang.Add(mWindInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mInitErr,out Temp);
                    mEnglishLang.Add(mInitErr,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mAdvCard,out Temp);
                    mEnglishLang.Add(mAdvCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mArtCard,out Temp);
                    mEnglishLang.Add(mArtCard,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mSystemBusy,out Temp);
                    mEnglishLang.Add(mSystemBusy,Temp);
                    mXmlOp.GetNodeValue("MainLanguageRoot.English.WarnInfo." + mDrawingErr,out Temp);
                    // This completes the English table. The loop below copies its key set, so any
                    // key missing here is also missing from Russian and German.
                    mEnglishLang.Add(mDrawingErr,Temp);
                    //俄文、德文
                    // The same keys as English, each read from the same path in the language's
                    // section: directly, or else under its "WarnInfo" node.
                    foreach(string Lang in new string[] { "Russian", "German" }) {
                        // Table refers to the field's dictionary itself, so adding to Table fills
                        // mRussianLang on the first pass and mGermanLang on the second.
                        Dictionary<string, string> Table = (Lang == "Russian") ? mRussianLang : mGermanLang;
                        // Enumerating mEnglishLang.Keys is allowed while adding entries, because
                        // only Table changes and mEnglishLang does not.
                        foreach(string Key in mEnglishLang.Keys) {
                            // For example, with key "IDUsed" this tries
                            // "MainLanguageRoot.Russian.IDUsed" first. Only if that read does not
                            // return OK does it read "MainLanguageRoot.Russian.WarnInfo.IDUsed",
                            // and the second read's status is not checked.
                            if(mXmlOp.GetNodeValue("MainLanguageRoot." + Lang + "." + Key,out Temp) != ResStatus.OK)
                                mXmlOp.GetNodeValue("MainLanguageRoot." + Lang + ".WarnInfo." + Key,out Temp);
                            // The key is added whichever read supplied Temp. On a repeat call this
                            // Add throws ArgumentException and the catch logs it.
                            Table.Add(Key,Temp);
                        }
                    }
                }
                catch(Exception Ex) {
                    // Only the exception message is logged. The tables keep every entry added
                    // before the throw, and execution goes on to the final return.
                    mLibLog.WriteExceptionLog(Ex.Message);
                }
            }
            else return ResStatus.ParamErr;
            // Reached whenever the file opened, even after the catch ran, so OK does not show
            // whether all four tables were filled.
            return ResStatus.OK;
        }
        /// <summary>
        /// Switches the active table to the requested language and stores the choice under
        /// Used.CurrentLanguage in the resource file, so the next InputResource selects the same
        /// table. It reloads no text and depends on an earlier InputResource having filled the
        /// tables.
        /// </summary>
        public ResStatus ChangeLanguage(LanguageType LanType) {
            ResStatus        tRes;
            // Reopens the file whose path InputResource stored. If the open fails, the method
            // returns ParamErr and leaves the active table and the file unchanged.
            tRes = mXmlOp.OpenXml(mXmlFile);
            if(tRes == ResStatus.OK) {
                // Set to the requested value before the branch. A value matching none of the three
                // branches still selects the Chinese table.
                mLanguageType = LanType;
                if(LanType == LanguageType.English) {
                    // Rebinds the reference only. Every property reads the English table from the
                    // next call on.
                    mUsedLang = mEnglishLang;
                    // Writes the exact name "English" that InputResource compares against, so a
                    // reload maps it back to the English table.
                    mXmlOp.UpdateNode("MainLanguageRoot.Used.CurrentLanguage","English");
                }else if(LanType == LanguageType.Russian) {
                    mUsedLang = mRussianLang;
                    // Writes "Russian", which InputResource matches exactly when it picks the
                    // Russian table on the next load.
                    mXmlOp.UpdateNode("MainLanguageRoot.Used.CurrentLanguage","Russian");
                }else if(LanType == LanguageType.German) {
                    mUsedLang = mGermanLang;
                    // Writes "German", which InputResource matches exactly when it picks the
                    // German table on the next load.
                    mXmlOp.UpdateNode("MainLanguageRoot.Used.CurrentLanguage","German");
                }else {
                    // The default branch covers Chinese and any other LanguageType value.
                    mUsedLang = mChineseLang;
                    // Writes "Chinese". InputResource has no branch for this value, and its final
                    // else maps it back to the Chinese table.
                    mXmlOp.UpdateNode("MainLanguageRoot.Used.CurrentLanguage","Chinese");
                }   
                // Writes the updated node back to the file. The statuses from UpdateNode and
                // SaveXmlFile are not checked, so the OK below means only that the file opened.
                mXmlOp.SaveXmlFile();
                // OK is returned after the active table has been switched, whether or not the new
                // choice was written to the file.
                return ResStatus.OK;                
            }
            else return ResStatus.ParamErr;
        }
    }
}
