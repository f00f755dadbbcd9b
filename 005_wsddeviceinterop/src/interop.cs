/*
 * Holds three delegate callbacks in fields, supplied through the constructor or replaced later
 * through the properties. Each delegate type is marked Cdecl, so it can be marshaled to a native
 * function pointer with that calling convention. No call order is enforced and none of the values
 * are checked.
 */
using System.Runtime.InteropServices;
namespace wsd_device_interop
{
    public class Interop
    {

        /// <summary>
        /// Each field is set and read only through its property; any of them may hold null.
        /// </summary>
        private GetConfigPropertyFn getConfigPropertyCallback;
        private GetProxyPortFn getProxyPortCallback;
        private GetDeviceIDFn getDeviceIDCallback;

        public GetDeviceIDFn GetDeviceIDCallback
        {
            get
            {
                return getDeviceIDCallback;
            }

            set
            {
                getDeviceIDCallback = value;
            }
        }

        public GetConfigPropertyFn GetConfigPropertyCallback
        {
            get
            {
                return getConfigPropertyCallback;
            }

            set
            {
                getConfigPropertyCallback = value;
            }
        }

        public GetProxyPortFn GetProxyPortCallback
        {
            get
            {
                return getProxyPortCallback;
            }

            set
            {
                getProxyPortCallback = value;
            }
        }

        /// <summary>
        /// Arguments go through the property setters unchanged, so null is accepted here.
        /// </summary>
        public Interop(GetConfigPropertyFn getConfigProp, 
                       GetProxyPortFn getProxyPrt,
                       GetDeviceIDFn getDeviceID)

        {
            GetConfigPropertyCallback = getConfigProp;
            GetProxyPortCallback = getProxyPrt;
            GetDeviceIDCallback = getDeviceID;
        }

        /// <summary>
        /// The ref int total parameter lets the callee write an integer back to the caller,
        /// alongside the string it returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate string GetConfigPropertyFn(string section,
                                  string propname,
                                  int index,
                                  ref int total);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int GetProxyPortFn(string propname);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate string GetDeviceIDFn(string idType);
    }
}
