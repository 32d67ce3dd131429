/*
 * Wraps the success and exception delegates for one remote call and routes each reply by its
 * status byte.
 */
using UnityEngine;
using Net.Interface;
namespace Net{
	public class RMICallBack :IRMICallBack{
		public ExceptionDelegate exception;
		protected NetException ex;
		public CallBackDelegate callBackFunc;
		
		public RMICallBack(CallBackDelegate call  ,ExceptionDelegate exception){

			this.exception = exception;
			this.callBackFunc = call;
		}
		/// <summary>
		/// Status 0 takes the success path, status 2 the exception path, and any other status
		/// returns 1. Each path returns the delegate's index plus one, or the data length plus one
		/// when there is no delegate.
		/// </summary>
		public int call(byte ERMIDispatchStatus, Serializestream data){
			if(ERMIDispatchStatus == 0){
				return callBack(data);
			}
			if(ERMIDispatchStatus == 2)
			{
				return callBackException(data);
			}
			return 1;
		}
		public virtual int callBack(Serializestream data){
			if(callBackFunc!=null){
				return callBackFunc(data,data.Length)+1;
			}
			return data.Length+1;
		}
		public virtual int callBackException(Serializestream data){
			if(exception!=null){
				return exception(data, data.Length)+1;
			}
			return data.Length+1;
		}
		public void Destroy(){
			this.exception = null;
			this.callBackFunc = null;
		}
	}

}
