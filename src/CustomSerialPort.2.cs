using System;
using System.IO.Ports;

namespace UpdateTool
{
    /// <summary>
    /// 自定义串口类，继承自 SerialPort
    /// </summary>
    public class CustomSerialPort : SerialPort
    {
        /// <summary>
        /// 构造函数，初始化串口设置
        /// </summary>
        /// <param name="portName">串口名称，例如 "COM1"</param>
        /// <param name="baudRate">波特率，例如 57600</param>
        public CustomSerialPort(string portName, int baudRate) : base(portName, baudRate)
        {
            // 整个软件运行期间只能为 1
            this.ReadTimeout = 1000;

            // 默认的 Parity 为 None，StopBits 为 One，DataBits 为 8，WriteTimeout 为 -1（无超时）
        }

        /// <summary>
        /// 检查 COM 口是否被其他程序占用
        /// </summary>
        /// <returns>返回 true 表示被占用，false 表示未被占用</returns>
        public bool IsCOMPortInUse()
        {
            try
            {
                // 尝试打开端口（必须关闭以释放端口资源）
                if (!IsOpen)  // 确保当前端口未打开
                {
                    Open();
                    Close();
                    return false; // 如果能成功打开和关闭，说明端口没有被占用
                }
                else
                {
                    return true; // 如果端口已经打开，假定其他程序占用了端口
                }

            }
            catch (UnauthorizedAccessException)
            {
                // 占用的情况下，会抛出 UnauthorizedAccessException 异常
                return true; // 被占用
            }
            catch (Exception)
            {
                return false; // 其他错误，默认认为端口未被占用
            }
        }
    }

}
