# Settings for the program and its tests (sourced by scripts/start.sh): the database stand-in's
# server and login (ZENLATO_DB), the ERP web-service stand-in reached as an HTTP proxy, so the URLs
# in the code stay, and the browser stand-in's log of opened URLs.
export ZENLATO_DB="${ZENLATO_DB:-Server=127.0.0.1;Port=3307;User ID=zenlato;Password=zenlato}"
export http_proxy="http://127.0.0.1:${ERP_PORT:-8099}"
export ZENLATO_BROWSER_LOG="${ZENLATO_BROWSER_LOG:-/tmp/zenlato-browser.log}"
