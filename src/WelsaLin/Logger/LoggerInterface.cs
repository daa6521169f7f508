/*
 * Declares eight severity levels and a one-method logging contract that callers use to pass a
 * message along with its level.
 */
namespace WelsaLin.Logger
{
    /**
     *
     * Imlementowane kody standardu PSR-3 (lub RFC-5424)
     * https://github.com/php-fig/fig-standards/blob/master/accepted/PSR-3-logger-interface.md#5-psrlogloglevel
     *
     */
    public enum LogLevel
    {
        /// <summary>
        /// Lower numbers mean greater severity, so comparing the numeric values orders levels by
        /// urgency.
        /// </summary>
        EMERGENCY = 0,
        ALERT = 1,
        CRITICAL = 2,
        ERROR = 3,
        WARNING = 4,
        NOTICE = 5,
        INFO = 6,
        DEBUG = 7
    };

    public interface LoggerInterface
    {
        void Log(LogLevel level, string Message);
    }
}
