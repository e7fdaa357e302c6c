/*
 * Wraps a COM control of type _DDcmExport as a Windows Forms AxHost so that a form can host it and
 * call it through .NET methods. AxHost drives the lifecycle. AttachInterfaces fetches the
 * control's interface into ocx, CreateSink hooks an event sink to the control's connection point,
 * and DetachSink releases that link. Each public method checks ocx and then forwards the call
 * unchanged. None of them can run until the underlying control has been created and attached.
 */
namespace AxDcmExportLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DcmExportLib;

    /// <summary>
    /// DesignTimeVisible(true) lets the designer show this component, and the ClsidAttribute
    /// carries the same class id that the constructor passes to AxHost.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{92934613-929d-495b-9d9b-bf62634e13c3}")]
    public class AxDcmExport : AxHost
    {
        /// <summary>
        /// Interface to the hosted COM control. It stays null until AttachInterfaces succeeds, and
        /// every public method throws InvalidActiveXStateException while it is null.
        /// </summary>
        private _DDcmExport ocx = null;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink.
        /// </summary>
        private AxDcmExportEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Link between the control's event connection point and the multicaster. DetachSink
        /// disconnects it, and it stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// This class id tells AxHost which COM class to create, and it matches the ClsidAttribute
        /// value.
        /// </summary>
        public AxDcmExport() : base("92934613-929d-495b-9d9b-bf62634e13c3")
        {
            // Routes the designer's About Box request to AboutBox below, which only works once the
            // control is attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox() 
        { 
            // This is the same guard used by every wrapper method. It reports which member was
            // called and that it was a method invocation, so the caller does not get a
            // NullReferenceException.
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// The control's Boolean result is passed through without any check, so a failed load shows
        /// up only as the return value, not as an exception.
        /// </summary>
        public virtual System.Boolean LoadDcmDataDict(String dcm_dict_name) 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("LoadDcmDataDict", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Boolean _retVal = ocx.LoadDcmDataDict(dcm_dict_name);
            return _retVal; 
        }

        /// <summary>
        /// The UInt32 result comes straight from the control. Its meaning is defined there and is
        /// not interpreted here.
        /// </summary>
        public virtual System.UInt32 LoadDcmFile(String dcm_file_name) 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("LoadDcmFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.UInt32 _retVal = ocx.LoadDcmFile(dcm_file_name);
            return _retVal; 
        }

        /// <summary>
        /// This and the following Get methods take no argument. Whatever they read is held in the
        /// control's own state, not in this wrapper.
        /// </summary>
        public virtual String GetPatientID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetPatientID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetPatientID();
            return _retVal; 
        }

        public virtual String GetPatientName() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetPatientName", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetPatientName();
            return _retVal; 
        }

        public virtual String GetPatientBirthdate() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetPatientBirthdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetPatientBirthdate();
            return _retVal; 
        }

        public virtual String GetStudyID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetStudyID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetStudyID();
            return _retVal; 
        }

        public virtual String GetStudyInstanceUID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetStudyInstanceUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetStudyInstanceUID();
            return _retVal; 
        }

        public virtual String GetStudyDate() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetStudyDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetStudyDate();
            return _retVal; 
        }

        public virtual String GetStudyTime() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetStudyTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetStudyTime();
            return _retVal; 
        }

        public virtual String GetAccessionNumber() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetAccessionNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetAccessionNumber();
            return _retVal; 
        }

        public virtual String GetStudyDescription() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetStudyDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetStudyDescription();
            return _retVal; 
        }

        public virtual String GetSeriesInstanceUID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetSeriesInstanceUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetSeriesInstanceUID();
            return _retVal; 
        }

        public virtual String GetSeriesNumber() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetSeriesNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetSeriesNumber();
            return _retVal; 
        }

        public virtual String GetModality() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetModality", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetModality();
            return _retVal; 
        }

        public virtual String GetSeriesDescription() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetSeriesDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetSeriesDescription();
            return _retVal; 
        }

        public virtual String GetSOPInstanceUID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetSOPInstanceUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetSOPInstanceUID();
            return _retVal; 
        }

        public virtual String GetInstanceNumber() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetInstanceNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetInstanceNumber();
            return _retVal; 
        }

        public virtual String GetSOPClassUID() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetSOPClassUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetSOPClassUID();
            return _retVal; 
        }

        /// <summary>
        /// The wrapper keeps no copy of any loaded data, so clearing the control's buffer needs no
        /// matching reset here.
        /// </summary>
        public virtual void ClearDcmDataBuffer() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ClearDcmDataBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ClearDcmDataBuffer();
        }

        /// <summary>
        /// Returns whatever the control produces, typed only as Object. Callers must cast it to the
        /// type the control actually returns.
        /// </summary>
        public virtual System.Object ExportSmallImage() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ExportSmallImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Object _retVal = ocx.ExportSmallImage();
            return _retVal; 
        }

        /// <summary>
        /// This is the same untyped pass-through as ExportSmallImage.
        /// </summary>
        public virtual System.Object ExportDcmData() 
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("ExportDcmData", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Object _retVal = ocx.ExportDcmData();
            return _retVal; 
        }

        public virtual String GetScheProStepID()
        { 
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("GetScheProStepID", AxHost.ActiveXInvokeKind.MethodInvoke);
            String _retVal = ocx.GetScheProStepID();
            return _retVal; 
        }

        /// <summary>
        /// AxHost calls this when the control starts running. It relies on ocx already being set by
        /// AttachInterfaces, because the cookie connects the multicaster to that object's
        /// _DDcmExportEvents connection point.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception here is swallowed, for example a null ocx or a control without that
            // connection point. In that case cookie stays null and no events reach the
            // multicaster.
            try
            {
                this.eventMulticaster = new AxDcmExportEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DDcmExportEvents));
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// AxHost calls this when the control shuts down. If CreateSink failed, cookie is null, and
        /// the resulting exception is swallowed by the catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// fails if it does not implement _DDcmExport.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed, so ocx stays null and every wrapper method then throws
            // InvalidActiveXStateException.
            try
            {
                this.ocx = (_DDcmExport)GetOcx();
            }
            catch (Exception)
            {}
        }

    }
}
