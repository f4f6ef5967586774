/*
 * Base for commands that log their start and end, hold back console output when run from Lisp with
 * command echo off, and, for dash-prefixed commands run that way, set FILEDIA to 0 for the run.
 * Init reads the command name and the two mode flags and changes FILEDIA. Exit restores it, so
 * Exit relies on Init having run first with the same flags.
 */
using System;
using BelveNo.Utility;

namespace BelveNo.Command
{
    public abstract class BaseCommand
    {
        #region Field

        private string _commandName;
        private bool _isLispAndCmdZeroEcho; //用Lisp(+ 命令名称)激活指令并且命令回显为0
        private bool _isMinusCmd; //带-的调用方式，静默模式
        /// <summary>
        /// Saved only when DoChangeSysVar changes FILEDIA, and read back by DoRecoverSysVar.
        /// </summary>
        private int _orgFileDiaValue; //FILEDIA初始值
        #endregion

        #region Method & Property
        /// <summary>
        /// 指令接口
        /// </summary>
        public abstract void OnCommand();
       

        protected enum ProcessFlag
        {
            CancelOrDefault = -1,
            Finished = 1
        }

        /// <summary>
        /// Lisp激活且静默，必须在输出之前，调用原始命令需要在插件初始化后输出
        /// </summary>
        private protected bool IsLispAndNoCmdEcho
        {
            get
            {
                // Bit 32 of CMDACTIVE is the bit the code takes as Lisp activation. For example,
                // 33 gives 33 & 32 = 32, so with CMDECHO at 0 the result is true. This is read
                // live on each call, unlike the flag cached in Init.
                if ((SystemVariable.GetInt("CMDACTIVE") & 32) == 32
                    && SystemVariable.GetInt("CMDECHO") == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }



        internal void WriteMessage(string cMessage,params object[] parameter)
        {
            if (!IsLispAndNoCmdEcho)
            {
                Util.Editor().WriteMessage("\n" + cMessage, parameter);
            }
        }

        internal virtual bool Init()
        {
            _commandName = SystemVariable.GetString("CmdNames");

            Logger.Info(_commandName + " Command Start");
            //判断是否Lisp调用且命令回显设置为0
            _isLispAndCmdZeroEcho = ((SystemVariable.GetInt("CMDACTIVE") & 32) == 32 && SystemVariable.GetInt("CMDECHO") == 0);
            //带-为静默运行
            _isMinusCmd = _commandName.StartsWith("-");
            DoChangeSysVar();
            return true;
        }

        private protected virtual void Exit()
        {
            //还原系统变量
            DoRecoverSysVar();
            Logger.Info(_commandName + " Command End");
        }

        private void DoChangeSysVar()
        {
            // Both flags must hold, for example "-PLOT" called from Lisp with CMDECHO at 0.
            // DoRecoverSysVar uses the same test, so it restores only a value that was saved here.
            if (!_isLispAndCmdZeroEcho || !_isMinusCmd)
            {
                return;
            }
            _orgFileDiaValue = SystemVariable.GetInt("FILEDIA");
            SystemVariable.SetValue("FILEDIA", 0);
        }

        private void DoRecoverSysVar()
        {
            if (!_isLispAndCmdZeroEcho || !_isMinusCmd)
            {
                return;
            }
            SystemVariable.SetValue("FILEDIA", _orgFileDiaValue);
        }


        private protected void WriteMessageFollowLispAndCmdEcho(string cMessage, params object[] parameter)
        {
            // Uses the flag cached by Init, so before Init runs the flag is false and output is
            // written. Unlike WriteMessage, no newline is prepended.
            if (!_isLispAndCmdZeroEcho)
            {
                Util.Editor().WriteMessage(cMessage, parameter);
            }
        }

        #endregion


    }
}
