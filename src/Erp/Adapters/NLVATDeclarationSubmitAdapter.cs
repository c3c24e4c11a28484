/*
 * Wraps a remote process service for the client so a screen can fill in, save or run one set of
 * process parameters. The parameters live in a single dataset owned by the adapter, created empty
 * by the constructor and passed by reference to most service calls. BOConnect must succeed before
 * any other call, because only it creates the service proxy, and a later call returns at once.
 * Most methods return true or rethrow service errors unchanged. OnChangeDeclarationUID instead
 * shows the error and returns false.
 */
using System;
using System.Data;

using Ice.Lib;
using Ice.Bpm;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;

using Erp.Adapters;
using Ice.Core;
using Epicor.ServiceModel;
using Epicor.ServiceModel.Channels;

namespace Erp.Adapters
{
	public class NLVATDeclarationSubmitAdapter
	{
		/// <summary>
		/// Stays null until BOConnect succeeds, so a service call made before connecting fails on
		/// this field.
		/// </summary>
		private Erp.Proxy.Proc.NLVATDeclarationSubmitImpl procBO;
		/// <summary>
		/// Shared parameter state that RunDirect, SubmitToAgent, SaveProcessTask and
		/// GetParamTaskDef send to the service.
		/// </summary>
		private Erp.Proc.NLVATDeclarationSubmitDataSet procData;
		
		private object sender;
		private bool isConnected;
		
		public NLVATDeclarationSubmitAdapter(object Sender)
		{
			//Constructor
			procData = new Erp.Proc.NLVATDeclarationSubmitDataSet();
			sender = Sender;
			isConnected = false;
		}
		
		public Erp.Proc.NLVATDeclarationSubmitDataSet ProcData
		{
			get { return procData; }
		}
		
		public object Sender
		{
			get { return sender; }
		}

		public void clearData()
		{
			procData.Clear();
		}
		public bool BOConnect()
		{
			if (isConnected)
				return true;
			
			try
			{
				// The interface is looked up by name, and connection needs a sender exposing a
				// non-null Session. Otherwise the message is thrown and isConnected stays false,
				// so a later call retries.
				if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))//Wcf Properties
				{
                    Session session = (Session) (((ILaunch)sender).Session);
					procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.NLVATDeclarationSubmitImpl>(session, ImplBase<Erp.Contracts.NLVATDeclarationSubmitSvcContract>.UriPath);
				}
				else
				{
					throw new ApplicationException(EpiString.GetString("invalidSender"));
				}
				
				isConnected = true;
			}
			catch
			{
				throw;
			}
			
			return true; 
		}
		public bool GetNewParameters()
		{
			try
			{
				procData.Clear();
				Erp.Proc.NLVATDeclarationSubmitDataSet returnData = procBO.GetNewParameters();
				// With preserveChanges false and MissingSchemaAction.Ignore, tables and columns
				// absent from the local schema are dropped instead of added.
				procData.Merge(returnData,false,MissingSchemaAction.Ignore);
			}
			catch
			{
				throw;
			}

			return true;
		}
		public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{	
			try
			{
				Erp.Proc.NLVATDeclarationSubmitDataSet returnData = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
				// The returned data replaces the current parameters only when it holds a parameter
				// row; otherwise the current parameters are kept.
				if(returnData.NLVATDeclarationSubmitParam.Count > 0)
				{
					procData.Clear();
					procData.Merge(returnData,false,MissingSchemaAction.Ignore);
				}
			}
			catch
			{
				throw;
			}

			return true;
		}
		public string GetTokenList(string tokenDataType)
		{
			try
			{
				return procBO.GetTokenList(tokenDataType);
			}
			catch
			{
				throw;
			}
		}
		public bool RunDirect()
		{
			try
			{
				procBO.RunDirect(procData);
			}
			catch
			{
				throw;
			}

			return true;
		}
		public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			try
			{
				// The fixed string identifies the UI process that the scheduled agent task is
				// saved under.
				procBO.SubmitToAgent(procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.NLVATDeclarationSubmit");
			}
			catch
			{
				throw;
			}

			return true;
		}
		public bool SaveProcessTask()
		{
			try
			{
				procBO.SaveProcessTask("Erp.UIProc.NLVATDeclarationSubmit", procData);
			}
			catch
			{
				throw;
			}

			return true;
		}
		public bool GetParamTaskDef()
		{
			try
			{
				procBO.GetParamTaskDef(procData);
			}
			catch
			{
				throw;
			}

			return true;
		}
		
		public bool OnChangeDeclarationUID(int proposedDeclarationUID)
		{
			try
			{
				procBO.OnChangeDeclarationUID(proposedDeclarationUID, procData);
			}
			catch(Exception ex)
			{
				// Errors here are shown to the user and reported through the return value rather
				// than thrown.
				ExceptionBox.Show(ex);
				return false;
			}

			return true;
		}
	}
}
