/*
 * Binds an existing Java activity class and two of its nested Java classes into .NET through JNI,
 * so managed code can call their Java methods and Java can call back into managed overrides. Every
 * bound method works the same way: it looks up its JNI method ID once and caches it in a static
 * field, packs its arguments into a stack-allocated JValue array, and then calls the Java method.
 * When the runtime type is exactly the bound type the call is virtual; when a managed subclass is
 * involved it is non-virtual on the Java class, so a subclass override that calls base does not
 * dispatch back into itself. For each Java-callable method, a static Get...Handler lazily wraps a
 * static n_ trampoline in a delegate. That trampoline resolves the managed peer from the raw JNI
 * handle and invokes the virtual method.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using System;

namespace Com.Solnetra.Richpages
{
  /// <summary>
  /// DoNotGenerateAcw = true means no Java callable wrapper is generated for this type, so the Java
  /// class named here must already exist in the app, and FindClass must be able to resolve it.
  /// </summary>
  [Register("com/solnetra/richpages/RichPageActivity", DoNotGenerateAcw = true)]
  public class RichPageActivity : Activity, IDialogInterfaceOnClickListener
  {
    /// <summary>
    /// Cache for the Java class reference, filled on first use by FindClass through class_ref and
    /// reused by every later lookup.
    /// </summary>
    internal static IntPtr java_class_handle;
    /// <summary>
    /// JNI method ID for the no-argument Java constructor, resolved the first time an exact
    /// RichPageActivity is created from managed code.
    /// </summary>
    private static IntPtr id_ctor;
    /// <summary>
    /// Each cb_ field caches the delegate handed to the runtime for one Java-callable method, and
    /// the matching id_ field caches that method's JNI method ID; all stay null or zero until first
    /// use.
    /// </summary>
    private static Delegate cb_onClick_Landroid_content_DialogInterface_I;
    private static IntPtr id_onClick_Landroid_content_DialogInterface_I;
    private static Delegate cb_onCreate_Landroid_os_Bundle_;
    private static IntPtr id_onCreate_Landroid_os_Bundle_;
    private static Delegate cb_onPageLoadFailed;
    private static IntPtr id_onPageLoadFailed;
    private static Delegate cb_onPageLoadSuccess_arrayBLjava_lang_String_;
    private static IntPtr id_onPageLoadSuccess_arrayBLjava_lang_String_;

    /// <summary>
    /// Resolves the Java class on each access, but the ref parameter lets FindClass reuse the
    /// handle stored in java_class_handle after the first lookup.
    /// </summary>
    internal static IntPtr class_ref
    {
      get { return JNIEnv.FindClass("com/solnetra/richpages/RichPageActivity", ref java_class_handle); }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType together decide virtual versus non-virtual dispatch in
    /// every bound method: a call counts as virtual only when GetType() equals ThresholdType.
    /// </summary>
    protected override IntPtr ThresholdClass
    {
      get { return class_ref; }
    }

    protected override Type ThresholdType
    {
      get { return typeof(RichPageActivity); }
    }

    /// <summary>
    /// Used by the runtime to wrap a Java instance that already exists; transfer says whether this
    /// peer takes over the passed reference.
    /// </summary>
    protected RichPageActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public RichPageActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero handle means the Java object already exists (for example when Java created it
      // and this peer is being attached), so no second Java instance may be created.
      if (Handle != IntPtr.Zero)
        return;

      // A managed subclass has its own Java type, so the instance is created by type and signature
      // instead of with this class's cached constructor ID.
      if (GetType() != typeof(RichPageActivity))
      {
        // Creation is split into Start and Finish so the handle is set on this peer before the
        // Java constructor runs; callbacks made from that constructor can then find the managed
        // object.
        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
        return;
      }

      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

      // TransferLocalRef lets the peer take ownership of the local reference returned by
      // StartCreateInstance.
      SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
    }

    /// <summary>
    /// Returns the same delegate on every call, so the runtime registers one stable native callback
    /// for onClick.
    /// </summary>
    private static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler()
    {
      if (cb_onClick_Landroid_content_DialogInterface_I == null)
        cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnClick_Landroid_content_DialogInterface_I));
      return cb_onClick_Landroid_content_DialogInterface_I;
    }

    /// <summary>
    /// Entry point Java calls for onClick; DoNotTransfer is used because the handles belong to the
    /// JNI caller and must not be released here. The int is passed through unchanged.
    /// </summary>
    private static void n_OnClick_Landroid_content_DialogInterface_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
      var activity = Java.Lang.Object.GetObject<RichPageActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      var dialog = Java.Lang.Object.GetObject<IDialogInterface>(native_p0, JniHandleOwnership.DoNotTransfer);
      activity.OnClick(dialog, p1);
    }

    [Register("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
    public virtual unsafe void OnClick(IDialogInterface p0, int p1)
    {
      // Resolved once against class_ref and reused for all later exact-type calls.
      if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
        id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID(class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");

      JValue* args = stackalloc JValue[2];
      args[0] = new JValue(p0);
      args[1] = new JValue(p1);

      // Example: for a plain RichPageActivity, GetType() equals ThresholdType, so the virtual call
      // goes to Java's onClick. For a managed subclass, the non-virtual path below runs this
      // class's Java implementation directly.
      if (GetType() == ThresholdType)
      {
        JNIEnv.CallVoidMethod(Handle, id_onClick_Landroid_content_DialogInterface_I, args);
        return;
      }
      // The non-virtual path looks up the method ID on every call and does not use the cached
      // field.
      JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), args);
    }

    /// <summary>
    /// Lazily builds and caches the delegate Java invokes for onCreate.
    /// </summary>
    private static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
    {
      if (cb_onCreate_Landroid_os_Bundle_ == null)
        cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnCreate_Landroid_os_Bundle_));
      return cb_onCreate_Landroid_os_Bundle_;
    }

    /// <summary>
    /// Resolves the activity and its saved-state Bundle without taking ownership of either handle,
    /// then routes the call through the virtual managed OnCreate so subclass overrides run.
    /// </summary>
    private static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      var activity = Java.Lang.Object.GetObject<RichPageActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      var savedState = Java.Lang.Object.GetObject<Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
      activity.OnCreate(savedState);
    }

    [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
    public virtual unsafe void OnCreate(Bundle p0)
    {
      // Same dispatch pattern as OnClick, with a single Bundle argument.
      if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
        id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onCreate", "(Landroid/os/Bundle;)V");

      JValue* args = stackalloc JValue[1];
      args[0] = new JValue(p0);

      if (GetType() == ThresholdType)
      {
        JNIEnv.CallVoidMethod(Handle, id_onCreate_Landroid_os_Bundle_, args);
        return;
      }
      JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), args);
    }

    /// <summary>
    /// Delegate for the argument-free onPageLoadFailed callback, created once and cached.
    /// </summary>
    private static Delegate GetOnPageLoadFailedHandler()
    {
      if (cb_onPageLoadFailed == null)
        cb_onPageLoadFailed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPageLoadFailed));
      return cb_onPageLoadFailed;
    }

    /// <summary>
    /// Only the receiver has to be resolved, because the Java method takes no arguments.
    /// </summary>
    private static void n_OnPageLoadFailed(IntPtr jnienv, IntPtr native__this)
    {
      Java.Lang.Object.GetObject<RichPageActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPageLoadFailed();
    }

    [Register("onPageLoadFailed", "()V", "GetOnPageLoadFailedHandler")]
    public virtual void OnPageLoadFailed()
    {
      // The callback has no arguments, so no JValue array is needed; the call passes the method ID
      // alone.
      if (id_onPageLoadFailed == IntPtr.Zero)
        id_onPageLoadFailed = JNIEnv.GetMethodID(class_ref, "onPageLoadFailed", "()V");

      if (GetType() == ThresholdType)
      {
        JNIEnv.CallVoidMethod(Handle, id_onPageLoadFailed);
        return;
      }
      JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPageLoadFailed", "()V"));
    }

    /// <summary>
    /// Cached delegate for onPageLoadSuccess, whose Java signature takes a byte array and a String.
    /// </summary>
    private static Delegate GetOnPageLoadSuccess_arrayBLjava_lang_String_Handler()
    {
      if (cb_onPageLoadSuccess_arrayBLjava_lang_String_ == null)
        cb_onPageLoadSuccess_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnPageLoadSuccess_arrayBLjava_lang_String_));
      return cb_onPageLoadSuccess_arrayBLjava_lang_String_;
    }

    /// <summary>
    /// The Java byte array is copied into a managed array before the call. After the override
    /// returns, any changes it made are copied back into the same Java array, so the Java caller
    /// sees them. Nothing is copied when the array came through as null.
    /// </summary>
    private static void n_OnPageLoadSuccess_arrayBLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      var activity = Java.Lang.Object.GetObject<RichPageActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      var data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
      // Converts the Java String to a managed string; only this managed copy is passed on.
      var text = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
      activity.OnPageLoadSuccess(data, text);
      if (data != null)
        JNIEnv.CopyArray(data, native_p0);
    }

    [Register("onPageLoadSuccess", "([BLjava/lang/String;)V", "GetOnPageLoadSuccess_arrayBLjava_lang_String_Handler")]
    public virtual unsafe void OnPageLoadSuccess(byte[] p0, string p1)
    {
      // Managed-to-Java direction: the managed array and string are turned into new Java local
      // references that live only for the length of this call.
      if (id_onPageLoadSuccess_arrayBLjava_lang_String_ == IntPtr.Zero)
        id_onPageLoadSuccess_arrayBLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onPageLoadSuccess", "([BLjava/lang/String;)V");

      // NewArray copies p0 into a fresh Java byte array. For a null p0 no copy-back is done in the
      // finally block.
      IntPtr nativeData = JNIEnv.NewArray(p0);
      IntPtr nativeText = JNIEnv.NewString(p1);
      try
      {
        JValue* args = stackalloc JValue[2];
        args[0] = new JValue(nativeData);
        args[1] = new JValue(nativeText);

        if (GetType() == ThresholdType)
        {
          JNIEnv.CallVoidMethod(Handle, id_onPageLoadSuccess_arrayBLjava_lang_String_, args);
          return;
        }
        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPageLoadSuccess", "([BLjava/lang/String;)V"), args);
      }
      finally
      {
        // Runs on every exit path, including exceptions from the Java call. Writes made by the
        // Java side into the array are copied back into p0 before the local reference is released.
        if (p0 != null)
        {
          JNIEnv.CopyArray(nativeData, p0);
          JNIEnv.DeleteLocalRef(nativeData);
        }
        // The string's local reference is always released, because nothing outside this method
        // holds it.
        JNIEnv.DeleteLocalRef(nativeText);
      }
    }

    /// <summary>
    /// Wraps the Java inner class RichPageActivity$GetPageTask, an AsyncTask; like the outer type,
    /// it relies on the Java class already existing.
    /// </summary>
    [Register("com/solnetra/richpages/RichPageActivity$GetPageTask", DoNotGenerateAcw = true)]
    public class GetPageTask : AsyncTask
    {
      /// <summary>
      /// Static caches for this nested type, kept separate from the outer class's fields and
      /// following the same lazy cb_/id_ pattern.
      /// </summary>
      internal static IntPtr java_class_handle;
      /// <summary>
      /// Cached ID for the three-argument constructor: an enclosing activity, another activity, and
      /// a String.
      /// </summary>
      private static IntPtr id_ctor_Lcom_solnetra_richpages_RichPageActivity_Lcom_solnetra_richpages_RichPageActivity_Ljava_lang_String_;
      private static Delegate cb_doInBackground_arrayLjava_lang_Object_;
      private static IntPtr id_doInBackground_arrayLjava_lang_Object_;
      private static Delegate cb_doInBackground_arrayLjava_lang_Void_;
      private static IntPtr id_doInBackground_arrayLjava_lang_Void_;
      private static Delegate cb_onPostExecute_Ljava_lang_Void_;
      private static IntPtr id_onPostExecute_Ljava_lang_Void_;
      private static Delegate cb_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_;
      private static IntPtr id_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_;

      /// <summary>
      /// The nested Java class name uses '$' to separate the outer class from the inner class.
      /// </summary>
      internal static IntPtr class_ref
      {
        get { return JNIEnv.FindClass("com/solnetra/richpages/RichPageActivity$GetPageTask", ref java_class_handle); }
      }

      protected override IntPtr ThresholdClass
      {
        get { return class_ref; }
      }

      protected override Type ThresholdType
      {
        get { return typeof(RichPageActivity.GetPageTask); }
      }

      protected GetPageTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }

      /// <summary>
      /// The first Java parameter is the enclosing RichPageActivity instance, which a non-static
      /// Java inner class receives as a hidden first constructor argument.
      /// </summary>
      [Register(".ctor", "(Lcom/solnetra/richpages/RichPageActivity;Lcom/solnetra/richpages/RichPageActivity;Ljava/lang/String;)V", "")]
      public unsafe GetPageTask(RichPageActivity __self, RichPageActivity p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Skips creation when a Java object is already attached, as in the outer class's default
        // constructor.
        if (Handle != IntPtr.Zero)
          return;

        // The string becomes a Java local reference that the finally block releases once
        // construction finishes, whichever path was taken.
        IntPtr nativeUrl = JNIEnv.NewString(p2);
        try
        {
          JValue* args = stackalloc JValue[3];
          args[0] = new JValue(__self);
          args[1] = new JValue(p1);
          args[2] = new JValue(nativeUrl);

          if (GetType() != typeof(RichPageActivity.GetPageTask))
          {
            // For a managed subclass, the first parameter type comes from the subclass's declaring
            // type. Example: a subclass nested in type X produces "(L" + JNI name of X +
            // ";Lcom/solnetra/richpages/RichPageActivity;Ljava/lang/String;)V".
            string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/solnetra/richpages/RichPageActivity;Ljava/lang/String;)V";
            SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, signature, args);
            return;
          }

          // Only the exact GetPageTask type reaches this point, and it uses the cached constructor
          // ID against class_ref.
          if (id_ctor_Lcom_solnetra_richpages_RichPageActivity_Lcom_solnetra_richpages_RichPageActivity_Ljava_lang_String_ == IntPtr.Zero)
            id_ctor_Lcom_solnetra_richpages_RichPageActivity_Lcom_solnetra_richpages_RichPageActivity_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/solnetra/richpages/RichPageActivity;Lcom/solnetra/richpages/RichPageActivity;Ljava/lang/String;)V");

          SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_solnetra_richpages_RichPageActivity_Lcom_solnetra_richpages_RichPageActivity_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_solnetra_richpages_RichPageActivity_Lcom_solnetra_richpages_RichPageActivity_Ljava_lang_String_, args);
        }
        finally
        {
          JNIEnv.DeleteLocalRef(nativeUrl);
        }
      }

      /// <summary>
      /// AsyncTask gets two doInBackground bindings: this one takes and returns Object, and a
      /// second, defined below, takes and returns Void. Each has its own cached delegate and method
      /// ID.
      /// </summary>
      private static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler()
      {
        if (cb_doInBackground_arrayLjava_lang_Object_ == null)
          cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DoInBackground_arrayLjava_lang_Object_));
        return cb_doInBackground_arrayLjava_lang_Object_;
      }

      /// <summary>
      /// The managed result is turned into a local JNI handle, which becomes the return value Java
      /// receives. Changes the override made to the parameter array are written back to the Java
      /// array before returning.
      /// </summary>
      private static IntPtr n_DoInBackground_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        var task = Java.Lang.Object.GetObject<RichPageActivity.GetPageTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var parameters = (Java.Lang.Object[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
        IntPtr result = JNIEnv.ToLocalJniHandle(task.DoInBackground(parameters));
        if (parameters != null)
          JNIEnv.CopyArray<Java.Lang.Object>(parameters, native_p0);
        return result;
      }

      /// <summary>
      /// Overrides the managed AsyncTask.DoInBackground, so the Object-array path also reaches this
      /// binding's Java method.
      /// </summary>
      [Register("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
      protected override unsafe Java.Lang.Object DoInBackground(params Java.Lang.Object[] p0)
      {
        if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
          id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");

        // The params array is copied into a new Java Object array that is local to this call.
        IntPtr nativeParameters = JNIEnv.NewArray<Java.Lang.Object>(p0);
        try
        {
          JValue* args = stackalloc JValue[1];
          args[0] = new JValue(nativeParameters);

          // The Java return value is a fresh local reference, so TransferLocalRef hands its
          // ownership to the returned managed wrapper.
          if (GetType() == ThresholdType)
            return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_Object_, args), JniHandleOwnership.TransferLocalRef);

          return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), args), JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
          // The copy-back and release happen only for a non-null array, matching the trampoline's
          // null check.
          if (p0 != null)
          {
            JNIEnv.CopyArray<Java.Lang.Object>(nativeParameters, p0);
            JNIEnv.DeleteLocalRef(nativeParameters);
          }
        }
      }

      private static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler()
      {
        if (cb_doInBackground_arrayLjava_lang_Void_ == null)
          cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DoInBackground_arrayLjava_lang_Void_));
        return cb_doInBackground_arrayLjava_lang_Void_;
      }

      /// <summary>
      /// Trampoline for the Void-typed overload; it follows the same resolve, call, convert and
      /// copy-back sequence as the Object version.
      /// </summary>
      private static IntPtr n_DoInBackground_arrayLjava_lang_Void_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        var task = Java.Lang.Object.GetObject<RichPageActivity.GetPageTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var parameters = (Java.Lang.Void[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Void));
        IntPtr result = JNIEnv.ToLocalJniHandle(task.DoInBackground(parameters));
        if (parameters != null)
          JNIEnv.CopyArray<Java.Lang.Void>(parameters, native_p0);
        return result;
      }

      /// <summary>
      /// Declared virtual, not override, because it is a new overload beside the Object-array
      /// DoInBackground.
      /// </summary>
      [Register("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
      protected virtual unsafe Java.Lang.Void DoInBackground(params Java.Lang.Void[] p0)
      {
        if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
          id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;");

        IntPtr nativeParameters = JNIEnv.NewArray<Java.Lang.Void>(p0);
        try
        {
          JValue* args = stackalloc JValue[1];
          args[0] = new JValue(nativeParameters);

          if (GetType() == ThresholdType)
            return Java.Lang.Object.GetObject<Java.Lang.Void>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_Void_, args), JniHandleOwnership.TransferLocalRef);

          return Java.Lang.Object.GetObject<Java.Lang.Void>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;"), args), JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
          if (p0 != null)
          {
            JNIEnv.CopyArray<Java.Lang.Void>(nativeParameters, p0);
            JNIEnv.DeleteLocalRef(nativeParameters);
          }
        }
      }

      /// <summary>
      /// Cached delegate for onPostExecute, called after the background work returns a Void result.
      /// </summary>
      private static Delegate GetOnPostExecute_Ljava_lang_Void_Handler()
      {
        if (cb_onPostExecute_Ljava_lang_Void_ == null)
          cb_onPostExecute_Ljava_lang_Void_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPostExecute_Ljava_lang_Void_));
        return cb_onPostExecute_Ljava_lang_Void_;
      }

      /// <summary>
      /// Resolves both the task and its Void result without taking ownership, then dispatches to
      /// the managed override.
      /// </summary>
      private static void n_OnPostExecute_Ljava_lang_Void_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        var task = Java.Lang.Object.GetObject<RichPageActivity.GetPageTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var result = Java.Lang.Object.GetObject<Java.Lang.Void>(native_p0, JniHandleOwnership.DoNotTransfer);
        task.OnPostExecute(result);
      }

      [Register("onPostExecute", "(Ljava/lang/Void;)V", "GetOnPostExecute_Ljava_lang_Void_Handler")]
      protected virtual unsafe void OnPostExecute(Java.Lang.Void p0)
      {
        // Same virtual versus non-virtual dispatch as the other bound methods, with one Void
        // argument.
        if (id_onPostExecute_Ljava_lang_Void_ == IntPtr.Zero)
          id_onPostExecute_Ljava_lang_Void_ = JNIEnv.GetMethodID(class_ref, "onPostExecute", "(Ljava/lang/Void;)V");

        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(p0);

        if (GetType() == ThresholdType)
        {
          JNIEnv.CallVoidMethod(Handle, id_onPostExecute_Ljava_lang_Void_, args);
          return;
        }
        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPostExecute", "(Ljava/lang/Void;)V"), args);
      }

      /// <summary>
      /// Cached delegate for setOnPageLoadListener, whose Java parameter type is RichPageActivity.
      /// </summary>
      private static Delegate GetSetOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_Handler()
      {
        if (cb_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_ == null)
          cb_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_));
        return cb_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_;
      }

      /// <summary>
      /// Resolves the listener handle to its managed RichPageActivity peer before forwarding it.
      /// </summary>
      private static void n_SetOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
      {
        var task = Java.Lang.Object.GetObject<RichPageActivity.GetPageTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var listener = Java.Lang.Object.GetObject<RichPageActivity>(native_p0, JniHandleOwnership.DoNotTransfer);
        task.SetOnPageLoadListener(listener);
      }

      [Register("setOnPageLoadListener", "(Lcom/solnetra/richpages/RichPageActivity;)V", "GetSetOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_Handler")]
      public virtual unsafe void SetOnPageLoadListener(RichPageActivity p0)
      {
        // Passes the activity's Java handle to the Java setter, using the usual cached-ID
        // dispatch.
        if (id_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_ == IntPtr.Zero)
          id_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_ = JNIEnv.GetMethodID(class_ref, "setOnPageLoadListener", "(Lcom/solnetra/richpages/RichPageActivity;)V");

        JValue* args = stackalloc JValue[1];
        args[0] = new JValue(p0);

        if (GetType() == ThresholdType)
        {
          JNIEnv.CallVoidMethod(Handle, id_setOnPageLoadListener_Lcom_solnetra_richpages_RichPageActivity_, args);
          return;
        }
        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnPageLoadListener", "(Lcom/solnetra/richpages/RichPageActivity;)V"), args);
      }
    }

    /// <summary>
    /// Only the handle constructor is bound, so managed code can wrap a Java HelloWebViewClient
    /// that already exists but cannot create a new one.
    /// </summary>
    [Register("com/solnetra/richpages/RichPageActivity$HelloWebViewClient", DoNotGenerateAcw = true)]
    public class HelloWebViewClient : WebViewClient
    {
      protected HelloWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }
    }
  }
}
