/*
 * Hosts a COM ActiveX fingerprint control, identified by a fixed CLSID, inside a Windows Forms
 * AxHost so that forms can call it through typed .NET members. Every property accessor and method
 * first checks that the COM interface field is set, throws InvalidActiveXStateException if it is
 * not, and otherwise passes its arguments, including ref parameters, unchanged to the COM object
 * and returns its result. AxHost drives the lifecycle: AttachInterfaces stores the COM object in
 * the shared field, CreateSink then builds an event sink and connects it to the control's event
 * interface, and DetachSink disconnects it. The sink class holds only a reference back to its
 * host.
 */
namespace AxFingerPrint
{


   /// <summary>
   /// Esta clase contiene los contenedores de los métodos para los controles ActiveX del componente COM EpassFP.EpassFP.
   /// </summary>
   [System.ComponentModel.DesignTimeVisible(true)]
   [System.Windows.Forms.AxHost.ClsidAttribute("{b3aac440-26ec-4e19-8b30-536478d91c71}")]
   public class AxEpassFP : System.Windows.Forms.AxHost
   {
      /// <summary>
      /// Typed COM interface for the hosted control. It is null until AttachInterfaces succeeds, so
      /// a call made before the control exists, or after the cast failed, throws
      /// InvalidActiveXStateException rather than NullReferenceException.
      /// </summary>
      private FingerPrint._EpassFP ocx;
      /// <summary>
      /// Event sink created in CreateSink and registered with the COM object; it keeps a reference
      /// back to this host.
      /// </summary>
      private AxEpassFPEventMulticaster eventMulticaster;
      /// <summary>
      /// Connection handle returned when the sink is connected, which DetachSink uses to
      /// disconnect. It stays null if CreateSink failed before the connection was made.
      /// </summary>
      private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

      /// <summary>
      /// Inicializa una nueva instancia de la clase AxEpassFP contenedor.
      /// </summary>
      public AxEpassFP()
              : 
              base("b3aac440-26ec-4e19-8b30-536478d91c71")
      {



      }

      /// <summary>
      ///  Llama a FPSensorType
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027077)]
      public virtual FingerPrint.EnumSensorType FPSensorType
      {
         get
         {
            // The same guard opens every member. The member name and the ActiveXInvokeKind
            // (property get, property set or method call) given to the exception identify which
            // access was attempted on an unattached control.
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSensorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Reads from the COM object on each access; this wrapper caches nothing, so the value
            // reflects the control's current state.
            return ocx.FPSensorType;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSensorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // No check is made on the value here; it is passed to the COM property as given.
            ocx.FPSensorType = value;
         }
      }

      /// <summary>
      ///  Llama a FPImageType
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027076)]
      public virtual FingerPrint.EnumImageType FPImageType
      {
         get
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPImageType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.FPImageType;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPImageType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.FPImageType = value;
         }
      }

      /// <summary>
      ///  Llama a FPSecurityLevel
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027075)]
      public virtual FingerPrint.EnumSecurityLevel FPSecurityLevel
      {
         get
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSecurityLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.FPSecurityLevel;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSecurityLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.FPSecurityLevel = value;
         }
      }

      /// <summary>
      ///  Llama a FPSensorHand
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027074)]
      public virtual int FPSensorHand
      {
         get
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSensorHand", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Returns the plain int from the control; this wrapper does not restrict or interpret
            // the values.
            return ocx.FPSensorHand;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPSensorHand", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.FPSensorHand = value;
         }
      }

      /// <summary>
      ///  Llama a FPRows
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027073)]
      public virtual int FPRows
      {
         get
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.FPRows;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Like the other int setters, this one has no range check, so zero or negative numbers
            // reach the control as given.
            ocx.FPRows = value;
         }
      }

      /// <summary>
      ///  Llama a FPCols
      /// </summary>
      [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.DispId(1745027072)]
      public virtual int FPCols
      {
         get
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.FPCols;
         }
         set
         {
            if (ocx == null)
            {
               throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FPCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.FPCols = value;
         }
      }

      /// <summary>
      ///  Llama a FP_OpenSensor
      /// </summary>
      public virtual void FP_OpenSensor()
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_OpenSensor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // Returns nothing, so the caller gets no success value; a failure in the COM call can
         // only surface as an exception from it.
         ocx.FP_OpenSensor();
      }

      /// <summary>
      ///  Llama a FP_CloseSensor
      /// </summary>
      public virtual void FP_CloseSensor()
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_CloseSensor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         ocx.FP_CloseSensor();
      }

      /// <summary>
      ///  Llama a FP_FingerEnroll
      /// </summary>
      public virtual bool FP_FingerEnroll(ref short minu, bool showClearImage)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_FingerEnroll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // minu is passed by ref, so the control can write back into the caller's variable; the
         // bool result is returned unchanged.
         bool returnValue = ocx.FP_FingerEnroll(ref minu, showClearImage);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_GetImage_With_Quickly
      /// </summary>
      public virtual int FP_GetImage_With_Quickly(ref short minu, ref int nMinu, bool showClearImage, string fileName)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_GetImage_With_Quickly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // minu and nMinu can come back changed through ref, while showClearImage and fileName go
         // in as given; the int result is returned without interpretation.
         int returnValue = ocx.FP_GetImage_With_Quickly(ref minu, ref nMinu, showClearImage, fileName);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_GetImage_With_AutoDetect
      /// </summary>
      public virtual int FP_GetImage_With_AutoDetect(int sensorSleep, int attempNum, ref short minu, ref int nMinu, ref int flag, bool showClearImage, string fileName)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_GetImage_With_AutoDetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // sensorSleep and attempNum go in by value, while minu, nMinu and flag are ref and may
         // come back changed. The wrapper adds no timeout or retry of its own.
         int returnValue = ocx.FP_GetImage_With_AutoDetect(sensorSleep, attempNum, ref minu, ref nMinu, ref flag, showClearImage, fileName);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_MultiEnroll
      /// </summary>
      public virtual int FP_MultiEnroll(ref short minu1, ref short minu2, ref short minu3, ref short minu, ref int nMinu)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_MultiEnroll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // All five variables are ref and are forwarded in the order the parameters are declared;
         // swapping them here would pass the wrong variables without any compile error, since they
         // share types.
         int returnValue = ocx.FP_MultiEnroll(ref minu1, ref minu2, ref minu3, ref minu, ref nMinu);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_MatchPrint
      /// </summary>
      public virtual int FP_MatchPrint(ref short minu1, ref short minu2)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_MatchPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // The int result is returned as the control produced it; this wrapper does not turn it
         // into a match or no-match decision.
         int returnValue = ocx.FP_MatchPrint(ref minu1, ref minu2);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_ConvertToIdentTemplate
      /// </summary>
      public virtual void FP_ConvertToIdentTemplate(ref short commonMinu, ref short identMinu)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_ConvertToIdentTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // The method is void, so any output from this call can only come back through the two ref
         // arguments.
         ocx.FP_ConvertToIdentTemplate(ref commonMinu, ref identMinu);
      }

      /// <summary>
      ///  Llama a FP_Init1ToMany
      /// </summary>
      public virtual bool FP_Init1ToMany(ref short minu1)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_Init1ToMany", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // FP_Match1ToMany is a separate call, and this wrapper does not record whether this one
         // was made first.
         bool returnValue = ocx.FP_Init1ToMany(ref minu1);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_Match1ToMany
      /// </summary>
      public virtual int FP_Match1ToMany(ref short minu1, ref short minu2)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_Match1ToMany", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         int returnValue = ocx.FP_Match1ToMany(ref minu1, ref minu2);
         return returnValue;
      }

      /// <summary>
      ///  Llama a FP_FingerDemo
      /// </summary>
      public virtual void FP_FingerDemo(bool yes_OR_No)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_FingerDemo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // The flag is forwarded as a plain bool.
         ocx.FP_FingerDemo(yes_OR_No);
      }

      /// <summary>
      ///  Llama a FP_ShowMsg
      /// </summary>
      public virtual void FP_ShowMsg(string message)
      {
         if (ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FP_ShowMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
         }
         // The string is forwarded as is; null or empty values are not checked here.
         ocx.FP_ShowMsg(message);
      }

      /// <summary>
      /// Se llama justo después de que el control se ha conectado a su sitio principal.Si el sitio está <see langword="null" />, el control se desconecta.
      /// </summary>
      protected override void CreateSink()
      {
         // An exception from building the sink or connecting it is caught and discarded, so
         // properties and methods still work but no event connection exists.
         try
         {
            eventMulticaster = new AxEpassFPEventMulticaster(this);
            // Depends on AttachInterfaces having already set ocx. The sink is connected to the COM
            // object's connection point for the __EpassFP interface, and the cookie is kept so
            // DetachSink can undo it.
            cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(FingerPrint.__EpassFP));
         }
         catch (System.Exception)
         {
         }
      }

      /// <summary>
      /// Se llama justo después de que el control se queda sin ningún lugar.
      /// </summary>
      protected override void DetachSink()
      {
         try
         {
            // If CreateSink never set cookie, this call throws on null and the catch absorbs the
            // exception, so detaching completes quietly in either case.
            cookie.Disconnect();
         }
         catch (System.Exception)
         {
         }
      }

      /// <summary>
      /// Se llama cuando el control se asigna a un componente diferente (o componente confirmado 
      /// nulo).
      /// </summary>
      protected override void AttachInterfaces()
      {
         try
         {
            // GetOcx returns the underlying COM object, cast here to the typed interface. If the
            // cast throws, the catch discards the exception and ocx is left as it was (null on
            // first attach), so every member then throws InvalidActiveXStateException.
            this.ocx = (FingerPrint._EpassFP)GetOcx();
         }
         catch (System.Exception)
         {
         }
      }




   }


   /// <summary>
   /// Contenedor de los eventos de EpassFP para activar los métodos dynamic.
   /// </summary>
   [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
   public class AxEpassFPEventMulticaster : FingerPrint.__EpassFP
   {
      /// <summary>
      /// Back reference to the hosting control, set once in the constructor.
      /// </summary>
      private AxEpassFP parent;

      /// <summary>
      /// Creates a new event multicaster (IDispatch event sink)
      /// </summary>
      public AxEpassFPEventMulticaster(AxEpassFP parent)
      {
         // Stored as given; a null parent is not rejected.
         this.parent = parent;
      }
   }

}
